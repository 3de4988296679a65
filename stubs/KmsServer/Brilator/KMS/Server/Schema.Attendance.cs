// Stand-in for the product's attendance server (not in this repository): tables of periods, shifts, arrangements, adjustments, rules and report definitions.
namespace Brilator.KMS.Server
{
    internal static partial class Schema
    {
        // 时段的列 (PeriodBase and its kinds: PeriodNormal, PeriodWork, PeriodRest)
        const string PeriodColumns = "periodname TEXT, periodbegin DATETIME, periodend DATETIME, periodbeginchk INTEGER, periodendchk INTEGER, "
            + "beginspanbegin INTEGER, beginspanend INTEGER, endspanbegin INTEGER, endspanend INTEGER, periodlen INTEGER, prdtype INTEGER, "
            + "prdstatus INTEGER, ischeck INTEGER, isdayadjust INTEGER, resttype INTEGER, employeeid INTEGER, oversettype INTEGER, shiftdate DATETIME";

        internal static readonly string[] AttendanceTables = new string[]
        {
            "CREATE TABLE IF NOT EXISTS kqz_period (periodid INTEGER PRIMARY KEY, " + PeriodColumns + ")",
            "CREATE TABLE IF NOT EXISTS kqz_shift (shiftid INTEGER PRIMARY KEY, shiftname TEXT, shifttype INTEGER, period INTEGER, periodunit INTEGER, "
                + "festaid INTEGER, weekendid INTEGER, absent2day INTEGER, absent2halfday INTEGER, isleak2absent INTEGER, begindate DATETIME, "
                + "worktime INTEGER, onworktime INTEGER, listcount INTEGER)",
            // 班次的时段 (listindex: the day of ListPrdList; kind: the period's class)
            "CREATE TABLE IF NOT EXISTS kqz_shiftprd (shiftid INTEGER, listindex INTEGER, seq INTEGER, kind TEXT, periodid INTEGER, " + PeriodColumns + ")",
            "CREATE TABLE IF NOT EXISTS kqz_arrange (id INTEGER PRIMARY KEY, employeeid INTEGER, shiftid INTEGER, shifttype INTEGER, "
                + "shiftbegintime DATETIME, shiftendtime DATETIME, beginperioddate DATETIME, isdefault INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_arrangebrch (brchid INTEGER, shiftid INTEGER, shifttype INTEGER, isdefault INTEGER)",
            // 考勤调整 (overtime, additional, break, out and vacation periods of one employee)
            "CREATE TABLE IF NOT EXISTS kqz_adjust (periodid INTEGER PRIMARY KEY, kind TEXT, " + PeriodColumns + ")",
            "CREATE TABLE IF NOT EXISTS kqz_basicinfo (ruleid INTEGER PRIMARY KEY, beginofweek INTEGER, beginofmonth INTEGER, weekend TEXT, "
                + "daypattern INTEGER, dayhour INTEGER, absenthalfday INTEGER, absentallday INTEGER, lateformisssignin INTEGER, "
                + "leaveearlyformisssignout INTEGER, misssigninstate INTEGER, misssignoutstate INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_unnormalday (ruleid INTEGER, unnormaldate DATETIME, daytype INTEGER, PRIMARY KEY (ruleid, unnormaldate))",
            "CREATE TABLE IF NOT EXISTS kqz_shiftrule (ruleid INTEGER PRIMARY KEY, arrbrch INTEGER, minperiod INTEGER, maxperiod INTEGER, "
                + "signintimespan INTEGER, signouttimespan INTEGER, spanzero INTEGER, settingshiftperiod INTEGER, npercent INTEGER, wpercent INTEGER, "
                + "fpercent INTEGER, npercentovertime INTEGER, wpercentovertime INTEGER, fpercentovertime INTEGER, percentovertimemonthly INTEGER, "
                + "sumshiftovertime INTEGER, sumshiftcalctype INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_latelevel (ruleid INTEGER, latetime INTEGER, latelevel INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_leaveearlylevel (ruleid INTEGER, leaveearlytime INTEGER, lvearlylevel INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_vacationtype (ruleid INTEGER, vacatype INTEGER, abitemname TEXT, outtype INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_outtype (ruleid INTEGER, outtype INTEGER, abitemname TEXT, vacatype INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_overtimetype (ruleid INTEGER, overtimetype INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_rulereportitem (ruleid INTEGER, seq INTEGER, itemname TEXT)",

            // 自定义报表: the catalogue of this database and the report definitions
            "CREATE TABLE IF NOT EXISTS kqz_rd_table (tableid TEXT PRIMARY KEY, tablename TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_column (columnid TEXT PRIMARY KEY, tableid TEXT, columnname TEXT, coltype TEXT, pk INTEGER, itemname TEXT, datatype TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_relation (relationid TEXT PRIMARY KEY, tableidone TEXT, tableidtwo TEXT, col1 TEXT, col2 TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_function (functionid TEXT PRIMARY KEY, functionname TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_express (expresscalcutedid TEXT PRIMARY KEY, expresscalcutedname TEXT, expresscalcutedshow TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_cal (calid TEXT PRIMARY KEY, calname TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_join (joinid TEXT PRIMARY KEY, joinname TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_color (colorid TEXT PRIMARY KEY, colorvalue TEXT)",
            // caststr: the SQLite expression, {0} the value
            "CREATE TABLE IF NOT EXISTS kqz_rd_datatype (typeid INTEGER PRIMARY KEY, typename TEXT, caststr TEXT)",
            // 用户定义的项目 (data: the item with the items it uses, serialized)
            "CREATE TABLE IF NOT EXISTS kqz_rd_item (itemid TEXT PRIMARY KEY, itemname TEXT, datatype TEXT, definetype TEXT, itemtype TEXT, data BLOB)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_report (reportid TEXT PRIMARY KEY, reportname TEXT, comment TEXT, createdate DATETIME, hwadminid TEXT, "
                + "startday INTEGER, ishol INTEGER, isshowweek INTEGER, showstyle INTEGER, reportsql TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_reportitem (reportid TEXT, defineid TEXT, splitvalue TEXT, sequence TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_reportwhere (reportid TEXT, defineid TEXT, calid TEXT, calvalue TEXT, calvalueparentid TEXT, joinid TEXT, "
                + "parentitemid TEXT, hasleftbra INTEGER, hasrightbra INTEGER, seq INTEGER)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_reporttablejoin (reportid TEXT, tablerelationid TEXT, showstyle INTEGER, key TEXT)",
            "CREATE TABLE IF NOT EXISTS kqz_rd_reporttable (reportid TEXT, tableid TEXT)",
            // coltype: base, hol (turned into columns) or content
            "CREATE TABLE IF NOT EXISTS kqz_rd_reportcol (reportid TEXT, coltype TEXT, defineid TEXT, splitvalue TEXT)",
            // the FROM target of the report SQL when no table is named
            "CREATE VIEW IF NOT EXISTS dual AS SELECT 'X' AS dummy",
            "CREATE VIEW IF NOT EXISTS DUAL1 AS SELECT 'X' AS dummy",

            // 目录: read once from SQLite's own catalogue (the kqz tables but these and the admins')
            "INSERT OR IGNORE INTO kqz_rd_table (tableid, tablename) SELECT name, name FROM sqlite_master WHERE type = 'table' "
                + "AND name LIKE 'kqz%' AND name NOT LIKE 'kqz_rd_%' AND name NOT LIKE '%admin%'",
            "INSERT OR IGNORE INTO kqz_rd_column (columnid, tableid, columnname, coltype, pk, itemname, datatype) "
                // the id is letters and digits only, as the formula lexer reads an item "@id"
                + "SELECT 'C' || hex(t.tableid || '.' || p.name), t.tableid, p.name, p.type, p.pk, p.name, "
                + "CASE WHEN upper(p.type) LIKE '%INT%' OR upper(p.type) LIKE '%REAL%' OR upper(p.type) LIKE '%NUM%' OR upper(p.type) LIKE '%FLOA%' "
                + "OR upper(p.type) LIKE '%DOUB%' THEN 'Numeric' WHEN upper(p.type) LIKE '%DATE%' OR upper(p.type) LIKE '%TIME%' THEN 'Time' "
                + "WHEN upper(p.type) LIKE '%BLOB%' THEN 'Binary' ELSE 'Character' END "
                + "FROM kqz_rd_table t, pragma_table_info(t.tablename) p",
            // a column named as another table's one-column key joins the two
            "INSERT OR IGNORE INTO kqz_rd_relation (relationid, tableidone, tableidtwo, col1, col2) "
                + "SELECT c.tableid || '_' || k.tableid, c.tableid, k.tableid, c.columnname, k.columnname FROM kqz_rd_column c "
                + "JOIN kqz_rd_column k ON c.columnname = k.columnname AND k.pk = 1 AND c.pk = 0 AND c.tableid <> k.tableid AND k.tableid <> 'kqz_adjust' "
                + "WHERE (SELECT count(*) FROM kqz_rd_column x WHERE x.tableid = k.tableid AND x.pk > 0) = 1",
            "INSERT OR IGNORE INTO kqz_rd_function VALUES ('1','COUNT'),('2','SUM'),('3','AVG'),('4','MAX'),('5','MIN'),"
                // 负号: unary minus, which the formula's items read as the function "-"
                + "('6','-')",
            "INSERT OR IGNORE INTO kqz_rd_express VALUES ('1','+','加'),('2','-','减'),('3','*','乘'),('4','/','除'),('5','||','连接符'),"
                + "('6','()','括号'),('7','and','与'),('8','or','或'),"
                // comparisons, for CASE WHEN; a longer one comes first, as the first that matches is taken
                + "('10','>=','大于等于'),('11','>','大于'),('12','<=','小于等于'),('13','<','小于'),('14','!=','不等于'),('15','=','等于')",
            "INSERT OR IGNORE INTO kqz_rd_cal VALUES ('1','='),('2','<>'),('3','>'),('4','>='),('5','<'),('6','<='),('7','like')",
            // 3: no join, what the conditions dialog stores on the last condition
            "INSERT OR IGNORE INTO kqz_rd_join VALUES ('1','and'),('2','or'),('3','')",
            "INSERT OR IGNORE INTO kqz_rd_color VALUES ('1','#FFFFFF'),('2','#DCE6F1'),('3','#EBF1DE'),('4','#FDE9D9')",
            "INSERT OR IGNORE INTO kqz_rd_datatype VALUES (1,'SMALLINT','CAST({0} AS INTEGER)'),(2,'INTEGER','CAST({0} AS INTEGER)'),"
                + "(3,'BIGINT','CAST({0} AS INTEGER)'),(4,'FLOAT','CAST({0} AS REAL)'),(5,'DOUBLE','CAST({0} AS REAL)'),(6,'DATE','date({0})'),"
                + "(7,'TIME','time({0})'),(8,'TIMESTAMP','datetime({0})'),(9,'BINARY','CAST({0} AS BLOB)'),(10,'CHAR','CAST({0} AS TEXT)'),"
                + "(11,'VARCHAR','CAST({0} AS TEXT)')"
        };
    }
}
