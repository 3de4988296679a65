/*
 * Moves attendance periods, shifts and shift arrangements between in-memory lists and files that
 * the user picks in Windows Forms file dialogs. XML export walks each object's public properties
 * by reflection and writes one element per property by hand. XML import loads the file with
 * XmlDocument and sets each property whose name matches an element name, converting the text
 * through getObjectFromNode. Excel export builds a DataTable with localized column headings and
 * hands it to ExcelHelper. Every save goes through SaveFile, which reads the shared
 * fileDialogFilter field, so each exporter except ExportPeriod sets that filter before asking for
 * a path.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Brilator.KMS;
using Brilator.KMS.Utils;
using Brilator.KMS.Types.Rules;

using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.DialogForms;
using System.Xml.Serialization;
using System.Reflection;
using System.Data;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// An instance keeps the dialog starting folder and the filter between calls. The filter set by
    /// the last method stays in effect for the next SaveFile call on the same instance.
    /// </summary>
    public class Export
    {
        /// <summary>
        /// Evaluated once when the instance is created, and every save dialog from this instance
        /// opens in that folder.
        /// </summary>
        protected string initialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
        // 保存文件时的默认后缀名
        protected string fileDialogFilter = "EXCEL files(*.xls)|*.xls";

        #region 导出时段
        /// <summary>
        /// 导出时段（DataGridView）
        /// </summary>
        /// <param name="periods">时段集合</param>
        public void ExportPeriod(List<PeriodNormal> periods)
        {
            // This method uses whatever filter is current in fileDialogFilter. That field starts
            // as the Excel filter and is changed by the other exporters on this instance. A
            // cancelled dialog returns null and ends the method with nothing written.
            string path = SaveFile();
            if (path == null || "".Equals(path))
            {
                return;
            }

            // Passing false overwrites any existing file. The using block closes the writer even
            // if a property read throws, and since there is no catch, the exception reaches the
            // caller.
            using (StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.UTF8))
            {
                sw.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
                sw.WriteLine(@"<Root>");
                // This Root/Periods/Period layout differs from the ListPrdNormal root that
                // ImportPeriodXML selects, so files written here are not read back by that method.
                sw.WriteLine(@"<Periods>");
                foreach (PeriodNormal period in periods)
                {
                    sw.WriteLine(@"<Period>");
                    // Reflection yields every public property of PeriodNormal, inherited ones
                    // included, and each becomes an element named after the property.
                    // Convert.ToString turns a null value into an empty string, so such an element
                    // is written empty.
                    PropertyInfo[] propertys = typeof(PeriodNormal).GetProperties();
                    foreach (PropertyInfo p in propertys)
                    {
                        // The value text passes through PublicStaticMethod.Operate_XmlSpecialChar
                        // before it is placed between tags built from the raw property name.
                        sw.WriteLine(@"<" + p.Name + ">" + PublicStaticMethod.Operate_XmlSpecialChar(Convert.ToString(p.GetValue(period, null))) + @"</" + p.Name + ">");
                    }
                    sw.WriteLine(@"</Period>");
                }
                sw.WriteLine(@"</Periods>");
                sw.Write(@"</Root>");
            }
        }

        /// <summary>
        /// 导出时段到Excel（DataGridView）
        /// </summary>
        /// <param name="periods"></param>
        public void ExportPeriod2File(List<PeriodNormal> periods)
        {
            // A null list returns before any dialog opens. An empty list still asks for a path and
            // exports a table that has neither columns nor rows.
            if (periods == null) { return; }
            fileDialogFilter = "EXCEL files(*.xls)|*.xls";
            string filepath = SaveFile();
            if (filepath == null || "".Equals(filepath)) { return; }
            DataSet ds = new DataSet();
            // The table is named after the PeriodNormal type. Columns are created lazily when the
            // first non-null period is processed, and null entries are skipped without adding a
            // row.
            DataTable dt = new DataTable(typeof(PeriodNormal).Name);

            if (periods == null || periods.Count <= 0) { ds = new DataSet(); }
            else
            {
                for (int i = 0; i < periods.Count; i++)
                {
                    if (periods[i] != null)
                    {
                        DataColumn dc;
                        DataRow dr = dt.NewRow();
                        //ID
                        string[] colheads = new string[] { ResPub.Prd_PrdPro_PrdID,ResPub.Prd_PrdPro_PrdName,ResPub.Prd_PrdPro_PrdTimeBegin,ResPub.Prd_PrdPro_PrdTimeEnd,
                            ResPub.Prd_PrdPro_IfSignIn,ResPub.Prd_PrdPro_IfSignOut,ResPub.Prd_PrdPro_SignInTimeBegin,ResPub.Prd_PrdPro_SignInTimeEnd,
                            ResPub.Prd_PrdPro_SignOutTimeBegin,ResPub.Prd_PrdPro_SignOutTimeEnd
                        };
                        // Headings come from localized resource strings in a fixed order: ID,
                        // name, begin, end, the two sign flags, then the four sign window bounds.
                        // Each block below adds its column only if it is missing, then fills the
                        // cell.
                        if (dt.Columns[colheads[0]] == null)
                        {
                            // Only the ID column is typed Int64. All other columns are strings, so
                            // times and yes/no text are stored already formatted.
                            dc = new DataColumn(colheads[0], System.Type.GetType("System.Int64"));
                            dt.Columns.Add(dc);
                        }
                        dr[colheads[0]] = periods[i].PeriodID;
                        //Name
                        if (dt.Columns[colheads[1]] == null)
                        {
                            dc = new DataColumn(colheads[1], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        dr[colheads[1]] = periods[i].PeriodName;
                        //BeginTime
                        if (dt.Columns[colheads[2]] == null)
                        {
                            dc = new DataColumn(colheads[2], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // Only the 24-hour clock part is kept, in HH:mm form, so a begin of eight
                        // in the morning shows as 08:00 whatever the date.
                        dr[colheads[2]] = periods[i].PeriodBegin.ToString("HH:mm");
                        //EndTime
                        if (dt.Columns[colheads[3]] == null)
                        {
                            dc = new DataColumn(colheads[3], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        dr[colheads[3]] = periods[i].PeriodEnd.ToString("HH:mm");
                        //SignBeginTimeCharge
                        if (dt.Columns[colheads[4]] == null)
                        {
                            dc = new DataColumn(colheads[4], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // The flag is shown as the localized yes or no text rather than as a bool.
                        dr[colheads[4]] = periods[i].PeriodBeginChk ? ResPub.EmployeeDao_Hint_Yes : ResPub.EmployeeDao_Hint_No;
                        //SignEndTimeCharge
                        if (dt.Columns[colheads[5]] == null)
                        {
                            dc = new DataColumn(colheads[5], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        dr[colheads[5]] = periods[i].PeriodEndChk ? ResPub.EmployeeDao_Hint_Yes : ResPub.EmployeeDao_Hint_No;
                        //PermitSignBeforeBegin
                        if (dt.Columns[colheads[6]] == null)
                        {
                            dc = new DataColumn(colheads[6], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // The earliest sign-in is the begin time minus BeginSpanBegin minutes. For
                        // example, 08:00 with 30 gives 07:30. The cell stays empty when
                        // PeriodBeginChk is false. Because only HH:mm is kept, 00:10 minus 20
                        // minutes shows as 23:50.
                        dr[colheads[6]] = periods[i].PeriodBeginChk ? (periods[i].PeriodBegin - TimeSpan.FromMinutes(periods[i].BeginSpanBegin)).ToString("HH:mm") : "";
                        //PermitSignAfterBegin
                        if (dt.Columns[colheads[7]] == null)
                        {
                            dc = new DataColumn(colheads[7], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // The latest sign-in is the begin time plus BeginSpanEnd minutes. For
                        // example, 08:00 plus 15 gives 08:15. The cell is empty unless
                        // PeriodBeginChk is set.
                        dr[colheads[7]] = periods[i].PeriodBeginChk ? (periods[i].PeriodBegin + TimeSpan.FromMinutes(periods[i].BeginSpanEnd)).ToString("HH:mm") : "";
                        //PermitSignBeforeEnd
                        if (dt.Columns[colheads[8]] == null)
                        {
                            dc = new DataColumn(colheads[8], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // The sign-out window is built from the end time and PeriodEndChk. For
                        // example, 17:00 minus EndSpanBegin of 10 gives 16:50.
                        dr[colheads[8]] = periods[i].PeriodEndChk ? (periods[i].PeriodEnd - TimeSpan.FromMinutes(periods[i].EndSpanBegin)).ToString("HH:mm") : "";
                        //PermitSignAfterEnd
                        if (dt.Columns[colheads[9]] == null)
                        {
                            dc = new DataColumn(colheads[9], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // The latest sign-out is the end time plus EndSpanEnd minutes. For
                        // example, 17:00 plus 60 gives 18:00.
                        dr[colheads[9]] = periods[i].PeriodEndChk ? (periods[i].PeriodEnd + TimeSpan.FromMinutes(periods[i].EndSpanEnd)).ToString("HH:mm") : "";
                        dt.Rows.Add(dr);
                    }
                }
            }
            // The table is added even when it is empty, so the DataSet handed to ExcelHelper
            // always holds exactly one table.
            ds.Tables.Add(dt);
            ExcelHelper.ExportDataSetToExcel(ds, filepath, "Sheet", true);
        }

        /// <summary>
        /// 导出时段（XmlNode）
        /// </summary>
        public void ExportPeriodXML(List<PeriodNormal> listPeriod)
        {
            try
            {
                // The XML filter has to be set before SaveFile reads the shared field, and it
                // stays set for later calls on this instance.
                fileDialogFilter = "XML files(*.xml)|*.xml";
                String path = SaveFile();
                if ("".Equals(path) || path == null)
                {
                    return;
                }
                // The using block closes the file before the OpenFile dialog receives the path, so
                // the dialog sees the finished content.
                using (StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.UTF8))
                {
                    sw.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
                    // The ListPrdNormal element becomes the document root, which is the layout
                    // ImportPeriodXML selects.
                    exportPeriodNormals(sw, listPeriod);
                }

                OpenFile f = new OpenFile(path);
                f.ShowDialog();
            }
            catch 
            {
                // Any exception from writing or from the dialog ends here with a localized message
                // box. A partly written file may remain on disk.
                MessageBox.Show(ResPub.Export_Fail, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 导入时段
        /// <summary>
        /// 导入时段（XmlNode）
        /// </summary>
        public void ImportPeriodXML(out List<PeriodNormal> listPeriod)
        {
            try
            {
                // The out list is created first, so a cancelled dialog or an empty path hands back
                // an empty list. The catch replaces the list with null on any failure.
                listPeriod = new List<PeriodNormal>();
                OpenFileDialog od = new OpenFileDialog();
                fileDialogFilter = "XML files(*.xml)|*.xml";
                od.Filter = fileDialogFilter;
                // Only Cancel aborts; any other dialog result goes on to read the chosen file.
                if (od.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                String path = od.FileName;
                if (path == null || "".Equals(path))
                {
                    return;
                }
                XmlDocument doc = new XmlDocument();
                // With no resolver set, Load does not fetch external DTDs or entities named in the
                // file.
                doc.XmlResolver = null;
                doc.Load(path);
                // A bare name passed to the document selects among its top-level nodes only. If
                // the root is not ListPrdNormal, the result is null and importPeriodNormals
                // throws, so the caller gets null and the failure message.
                XmlNode nPeriods = doc.SelectSingleNode("ListPrdNormal");
                // importPeriodNormals fills its list with PeriodNormal objects only, so this cast
                // back cannot fail.
                foreach (PeriodBase period in importPeriodNormals(nPeriods))
                {
                    listPeriod.Add((PeriodNormal)period);
                }
                listPeriod[0] = (PeriodNormal)importPeriodNormals(nPeriods)[0];
                return;
            }
            catch (Exception)
            {
                listPeriod = null;
                MessageBox.Show(ResPub.Import_Fail, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 导出班次
        /// <summary>
        /// 导出班次（XmlNode）
        /// </summary>
        public void ExportShiftXML(List<ShiftInfoBase> shifts)
        {
            try
            {
                fileDialogFilter = "XML files(*.xml)|*.xml";
                String path = SaveFile();
                if ("".Equals(path) || path == null)
                {
                    return;
                }
                using (StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.UTF8))
                {
                    sw.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
                    sw.WriteLine(@"<Shifts>");
                    // The concrete type of each shift decides which property set is written:
                    // ShiftInfo, ShiftInfoSignin, or anything else handled as ShiftInfoSum.
                    foreach (ShiftInfoBase shift in shifts)
                    {
                        sw.WriteLine(@"<Shift>");
                        if (shift is ShiftInfo)
                        {
                            // ListPrdList is a list of period lists. Each inner list is written as
                            // its own ListPrd element inside a ListPrdList wrapper, and a null
                            // value writes nothing at all.
                            foreach (PropertyInfo p in typeof(ShiftInfo).GetProperties())
                            {
                                if (p.Name.Equals("ListPrdList"))
                                {
                                    if (p.GetValue(shift, null) != null)
                                    {
                                        sw.WriteLine(@"<ListPrdList>");
                                        foreach (List<PeriodBase> list in ((ShiftInfo)shift).ListPrdList)
                                        {
                                            exportPeriods(sw, list);
                                        }
                                        sw.WriteLine(@"</ListPrdList>");
                                    }
                                }
                                else
                                {
                                    // The remaining properties, ShiftType among them, become plain
                                    // text elements. ShiftType is the element getShiftType reads
                                    // later to choose the class to rebuild.
                                    sw.WriteLine(@"<" + p.Name + ">" + PublicStaticMethod.Operate_XmlSpecialChar(Convert.ToString(p.GetValue(shift, null))) + @"</" + p.Name + ">");
                                }
                            }
                        }
                        else if (shift is ShiftInfoSignin)
                        {
                            foreach (PropertyInfo p in typeof(ShiftInfoSignin).GetProperties())
                            {
                                if (p.Name.Equals("ListPrd"))
                                {
                                    // The sign-in period list becomes a ListPrd element, and a
                                    // null list writes nothing.
                                    exportPeriods(sw, ((ShiftInfoSignin)shift).ListPrd);
                                }
                                else
                                {
                                    sw.WriteLine(@"<" + p.Name + ">" + PublicStaticMethod.Operate_XmlSpecialChar(Convert.ToString(p.GetValue(shift, null))) + @"</" + p.Name + ">");
                                }
                            }
                        }
                        else
                        {
                            foreach (PropertyInfo p in typeof(ShiftInfoSum).GetProperties())
                            {
                                if (p.Name.Equals("ListDecPrd"))
                                {
                                    // ListDecPrd is also written under the ListPrd tag, so on
                                    // import the shift's type, not the tag, decides which list
                                    // gets filled.
                                    exportPeriods(sw, ((ShiftInfoSum)shift).ListDecPrd);
                                }
                                else
                                {
                                    sw.WriteLine(@"<" + p.Name + ">" + PublicStaticMethod.Operate_XmlSpecialChar(Convert.ToString(p.GetValue(shift, null))) + @"</" + p.Name + ">");
                                }
                            }
                        }
                        sw.WriteLine(@"</Shift>");
                    }
                    sw.WriteLine(@"</Shifts>");
                }
                // The writer is already closed here, so the dialog opens on the complete file.
                OpenFile f = new OpenFile(path);
                f.ShowDialog();
            }
            catch
            {
                // Any exception from writing or from the dialog shows the localized export failure
                // message, and a partly written file may remain.
                MessageBox.Show(ResPub.Export_Fail, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 导入班次
        /// <summary>
        /// 导入班次（XmlNode）
        /// </summary>
        public void ImportShiftXML(out List<ShiftInfoBase> shifts)
        {
            // The list is assigned before the try. On a failure, the caller keeps the shifts
            // parsed before the error, and a message box is shown.
            shifts = new List<ShiftInfoBase>();
            try
            {
                OpenFileDialog od = new OpenFileDialog();
                fileDialogFilter = "XML files(*.xml)|*.xml";
                od.Filter = fileDialogFilter;
                if (od.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                String path = od.FileName;
                if (path == null || "".Equals(path))
                {
                    return;
                }
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                // If the root element is not Shifts, this returns null and the next line throws
                // into the catch.
                XmlNode nShifts = doc.SelectSingleNode(@"Shifts");
                XmlNodeList nlshifts = nShifts.ChildNodes;
                foreach (XmlNode nShift in nlshifts)
                {
                    // The ShiftType child is read first because the object's class must be chosen
                    // before any property can be set on it.
                    SHIFT_TYPE st = getShiftType(nShift);
                    ShiftInfoBase shift;
                    PropertyInfo[] propertys;
                    if (st == SHIFT_TYPE.NORMAL)
                    {
                        shift = new ShiftInfo();
                        propertys = typeof(ShiftInfo).GetProperties();
                    }
                    else if (st == SHIFT_TYPE.SIGNIN)
                    {
                        shift = new ShiftInfoSignin();
                        propertys = typeof(ShiftInfoSignin).GetProperties();
                    }
                    else
                    {
                        shift = new ShiftInfoSum();
                        propertys = typeof(ShiftInfoSum).GetProperties();
                    }
                    // Child elements are handled in document order. Names that match neither a
                    // list tag nor a property are ignored.
                    foreach (XmlNode nPro in nShift.ChildNodes)
                    {
                        // This branch casts to ShiftInfo, matching the export, where only
                        // ShiftInfo writes ListPrdList. Each child of the wrapper is read as a
                        // list of PeriodNormal objects.
                        if (nPro.Name.Equals("ListPrdList"))
                        {
                            ((ShiftInfo)shift).ListPrdList = new List<List<PeriodBase>>();
                            foreach (XmlNode nPeriods in nPro.ChildNodes)
                            {
                                ((ShiftInfo)shift).ListPrdList.Add(importPeriodNormals(nPeriods));
                            }
                        }
                        else if (nPro.Name.Equals("ListPrd"))
                        {
                            // ShiftInfoSignin.ListPrd and ShiftInfoSum.ListDecPrd share the
                            // ListPrd tag, so the runtime type decides which one is filled. These
                            // periods are read as plain PeriodBase objects.
                            if (shift is ShiftInfoSignin)
                            {
                                ((ShiftInfoSignin)shift).ListPrd = importPeriods(nPro);
                            }
                            else
                            { ((ShiftInfoSum)shift).ListDecPrd = importPeriods(nPro); }
                        }
                        else
                        {
                            // The loop is a linear scan over the property array, and the break
                            // stops at the first property whose name equals the element name.
                            foreach (PropertyInfo p in propertys)
                            {
                                if (nPro.Name.Equals(p.Name))
                                {
                                    // getObjectFromNode converts the text to the property's type.
                                    // A parse failure throws and ends the whole import in the
                                    // catch.
                                    p.SetValue(shift, getObjectFromNode(nPro, p), null);
                                    break;
                                }
                            }
                        }
                    }
                    shifts.Add(shift);
                }
            }
            catch
            {
                MessageBox.Show(ResPub.Import_Fail, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 导出排班表
        /// <summary>
        /// 导出排班表到Excel
        /// </summary>
        /// <param name="arrShifts"></param>
        public void ExportArrange2File(List<ArrangeShift> arrShifts)
        {
            // A null list returns before any dialog. There is no try/catch here, so exceptions
            // from filling rows or from ExcelHelper reach the caller.
            if (arrShifts == null) { return; }
            setExcelFileDialogFilter();
            string filepath = getExcelFilePath();
            if (filepath == null || "".Equals(filepath)) { return; }
            DataSet ds = new DataSet();
            // As with periods, columns are created on the first non-null arrangement, and null
            // entries add no row.
            DataTable dt = new DataTable(typeof(ArrangeShift).Name);

            if (arrShifts == null || arrShifts.Count <= 0) { ds = new DataSet(); }
            else
            {
                for (int i = 0; i < arrShifts.Count; i++)
                {
                    if (arrShifts[i] != null)
                    {
                        DataColumn dc;
                        DataRow dr = dt.NewRow();
                        // The headings are branch, employee code, employee name, shift and
                        // arranged span, and all five columns are strings.
                        string[] colheads = new string[] { ResPub.EmployeeDao_EmployeeFileName_BrchID,ResPub.EmployeeDao_EmployeeFileName_EmployeeCode,
                            ResPub.EmployeeDao_EmployeeFileName_EmployeeName, ResPub.AttRules_Shift, ResPub.Arr_ArrangeTimeSpan
                        };
                        if (dt.Columns[colheads[0]] == null)
                        {
                            dc = new DataColumn(colheads[0], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // employeeShortInfo is read without a null check, so every non-null
                        // arrangement must carry one.
                        dr[colheads[0]] = arrShifts[i].employeeShortInfo.BranchName;
                        if (dt.Columns[colheads[1]] == null)
                        {
                            dc = new DataColumn(colheads[1], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        dr[colheads[1]] = arrShifts[i].employeeShortInfo.EmployeeCode;
                        if (dt.Columns[colheads[2]] == null)
                        {
                            dc = new DataColumn(colheads[2], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        dr[colheads[2]] = arrShifts[i].employeeShortInfo.EmployeeName;
                        if (dt.Columns[colheads[3]] == null)
                        {
                            dc = new DataColumn(colheads[3], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // A null Shift shows the localized not-arranged text, and the next column
                        // is then left empty.
                        dr[colheads[3]] = arrShifts[i].Shift == null ? ResPub.Arr_NoneArrange : arrShifts[i].Shift.ShiftName;
                        if (dt.Columns[colheads[4]] == null)
                        {
                            dc = new DataColumn(colheads[4], System.Type.GetType("System.String"));
                            dt.Columns.Add(dc);
                        }
                        // The span joins the begin and end dates in yyyy-MM-dd form with two
                        // hyphens between them, and the time of day is dropped.
                        dr[colheads[4]] = arrShifts[i].Shift == null ? "" : arrShifts[i].ShiftBeginTime.ToString("yyyy-MM-dd") + "--" + arrShifts[i].ShiftEndTime.ToString("yyyy-MM-dd");
                        dt.Rows.Add(dr);
                    }
                }
            }
            ds.Tables.Add(dt);
            ExcelHelper.ExportDataSetToExcel(ds, filepath, "Sheet", true);
        }

        /// <summary>
        /// This sets the shared filter so that the next SaveFile call offers .xls files.
        /// </summary>
        private void setExcelFileDialogFilter()
        {
            this.fileDialogFilter = "EXCEL files(*.xls)|*.xls";
        }

        /// <summary>
        /// This wraps SaveFile so that both a cancelled dialog and an empty path come back as null.
        /// </summary>
        private string getExcelFilePath()
        {
            string path = SaveFile();
            if (path == null || "".Equals(path))
            { return null; }
            return path;
        }

        /// <summary>
        /// The method scans the shift element's children for ShiftType and parses its text as a
        /// SHIFT_TYPE name through Enum.Parse. A missing element defaults to NORMAL, and an unknown
        /// name throws ArgumentException.
        /// </summary>
        private SHIFT_TYPE getShiftType(XmlNode shiftNode)
        {
            foreach (XmlNode nod in shiftNode.ChildNodes)
            {
                if (nod.Name.Equals("ShiftType"))
                {
                    return (SHIFT_TYPE)SHIFT_TYPE.Parse(typeof(SHIFT_TYPE), nod.InnerText);
                }
            }
            return SHIFT_TYPE.NORMAL;
        }
        /// <summary>
        /// This narrower converter handles only short, string, float and bool. Any other property
        /// type gets a plain object back. The node must be an element for the cast to succeed.
        /// </summary>
        private object getObjectFrom(XmlNode nod, PropertyInfo pi)
        {
            object o = new object();
            string str = ((System.Xml.XmlElement)(nod)).InnerText;
            if (pi.PropertyType == typeof(short))
            {
                o = Convert.ToInt16(str);
            }
            else if (pi.PropertyType == typeof(string))
            {
                o = str;
            }
            else if (pi.PropertyType == typeof(float))
            {
                o = (float)Convert.ToDouble(str);
            }
            else if (pi.PropertyType == typeof(bool))
            {
                o = Boolean.Parse(str);
            }
            return o;
        }
        #endregion

        /// <summary>
        /// 选择保存文件
        /// </summary>
        /// <returns>文件全路径名</returns>
        public string SaveFile()
        {
            // The method returns the chosen path, or null when the dialog does not end with OK. A
            // new dialog is built per call, and the FileOk handler runs after the user confirms
            // but before ShowDialog returns.
            SaveFileDialog s = new SaveFileDialog();
            s.InitialDirectory = this.initialDirectory;

            s.Filter = this.fileDialogFilter;
            s.Title = ResPub.EmployeeDao_Export_SelectFilePosition;

            s.AddExtension = true;
            s.DefaultExt = fileDialogFilter;
            s.FileOk += new System.ComponentModel.CancelEventHandler(saveFileDialog_FileOk);
            if (s.ShowDialog() == DialogResult.OK)
            {
                return s.FileName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 保存文件之前删除源文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 保存前先删除文件，否则生成的Excel文件里包含不规则的非空格字符，导致错误
            SaveFileDialog dlg = sender as SaveFileDialog;
            // The check is Contains on the lowercased extension, so .xls and .xlsx names both
            // match while .xml does not. File.Delete does nothing when the file is missing, so a
            // new name passes through.
            FileInfo info = new FileInfo(dlg.FileName);
            if (info.Extension.ToLower().Contains(".xls"))
            {
                File.Delete(dlg.FileName);
            }
        }

        #region 新建方法
        /// <summary>
        /// The method writes a ListPrd wrapper with one Period element per item. It uses only the
        /// properties visible on PeriodBase, even when an item is a PeriodNormal. A null list
        /// writes nothing, not even the wrapper.
        /// </summary>
        private void exportPeriods(StreamWriter sw, List<PeriodBase> periods)
        {
            if (periods == null) { return; }
            sw.WriteLine(@"<ListPrd>");
            foreach (PeriodBase period in periods)
            {
                sw.WriteLine(@"<Period>");
                foreach (PropertyInfo p in typeof(PeriodBase).GetProperties())
                {
                    if (p.Name.Equals("Color"))
                    {
                        // Color is written as its ARGB integer so that getObjectFromNode can
                        // rebuild it with Color.FromArgb. For example, opaque red is written as
                        // -65536.
                        sw.WriteLine(@"<" + p.Name + ">" + ((Color)p.GetValue(period, null)).ToArgb().ToString() + @"</" + p.Name + ">");
                    }
                    else
                    {
                        sw.WriteLine(@"<" + p.Name + ">" + PublicStaticMethod.Operate_XmlSpecialChar(Convert.ToString(p.GetValue(period, null))) + @"</" + p.Name + ">");
                    }
                }
                sw.WriteLine(@"</Period>");
            }
            sw.WriteLine(@"</ListPrd>");
        }

        /// <summary>
        /// This is the same layout as exportPeriods, but with ListPrdNormal and PeriodNormal tags
        /// and every public PeriodNormal property. Color again goes out as an ARGB integer.
        /// </summary>
        private void exportPeriodNormals(StreamWriter sw, List<PeriodNormal> periods)
        {
            if (periods == null) { return; }
            sw.WriteLine(@"<ListPrdNormal>");
            foreach (PeriodNormal period in periods)
            {
                sw.WriteLine(@"<PeriodNormal>");
                foreach (PropertyInfo p in typeof(PeriodNormal).GetProperties())
                {
                    if (p.Name.Equals("Color"))
                    {
                        sw.WriteLine(@"<" + p.Name + ">" + ((Color)p.GetValue(period, null)).ToArgb().ToString() + @"</" + p.Name + ">");
                    }
                    else
                    {
                        sw.WriteLine(@"<" + p.Name + ">" + PublicStaticMethod.Operate_XmlSpecialChar(Convert.ToString(p.GetValue(period, null))) + @"</" + p.Name + ">");
                    }
                }
                sw.WriteLine(@"</PeriodNormal>");
            }
            sw.WriteLine(@"</ListPrdNormal>");
        }

        /// <summary>
        /// The method builds one PeriodNormal per child element of node and matches grandchild
        /// element names to PeriodNormal properties. Unmatched names are skipped, and unset
        /// properties keep their constructor values. The child's own tag is not checked, so Period
        /// and PeriodNormal entries are both accepted.
        /// </summary>
        private List<PeriodBase> importPeriodNormals(XmlNode node)
        {
            List<PeriodBase> periodNormals = new List<PeriodBase>();
            foreach (XmlNode n in node.ChildNodes)
            {
                PeriodNormal periodNormal = new PeriodNormal();
                foreach (XmlNode x in n.ChildNodes)
                {
                    foreach (PropertyInfo p in typeof(PeriodNormal).GetProperties())
                    {
                        if (p.Name.Equals(x.Name))
                        {
                            object o = getObjectFromNode(x, p);
                            p.SetValue(periodNormal, o, null);
                            break;
                        }
                    }
                }
                periodNormals.Add(periodNormal);
            }
            return periodNormals;
        }

        /// <summary>
        /// This works like importPeriodNormals but creates PeriodBase objects and matches only
        /// PeriodBase properties. Elements for properties that only a derived period has are
        /// ignored.
        /// </summary>
        private List<PeriodBase> importPeriods(XmlNode node)
        {
            List<PeriodBase> periods = new List<PeriodBase>();
            foreach (XmlNode n in node.ChildNodes)
            {
                PeriodBase period = new PeriodBase();
                foreach (XmlNode x in n.ChildNodes)
                {
                    foreach (PropertyInfo p in typeof(PeriodBase).GetProperties())
                    {
                        if (p.Name.Equals(x.Name))
                        {
                            object o = getObjectFromNode(x, p);
                            p.SetValue(period, o, null);
                            break;
                        }
                    }
                }
                periods.Add(period);
            }
            return periods;
        }

        /// <summary>
        /// The method converts an element's text to the property's type by exact type comparison.
        /// Enums are parsed by name through Enum.Parse, DateTime through DateTime.Parse, and Color
        /// from the ARGB integer. Other property types fall through as a plain object, which a
        /// typed property will not accept, so SetValue then throws.
        /// </summary>
        private object getObjectFromNode(XmlNode node, PropertyInfo pi)
        {
            object o = new object();
            // An empty element gives an empty string here. The numeric, bool, DateTime and enum
            // conversions below reject it by throwing.
            string str = ((System.Xml.XmlElement)(node)).InnerText;
            if (pi.PropertyType == typeof(short))
            {
                o = Convert.ToInt16(str);
            }
            else if (pi.PropertyType == typeof(int))
            {
                o = Convert.ToInt32(str);
            }
            else if (pi.PropertyType == typeof(Int64))
            {
                o = Convert.ToInt64(str);
            }
            else if (pi.PropertyType == typeof(string))
            {
                o = str;
            }
            else if (pi.PropertyType == typeof(DayOfWeek))
            {
                o = (DayOfWeek)DayOfWeek.Parse(typeof(DayOfWeek), str);
            }
            else if (pi.PropertyType == typeof(SHIFT_TYPE))
            {
                o = (SHIFT_TYPE)SHIFT_TYPE.Parse(typeof(SHIFT_TYPE), str);
            }
            else if (pi.PropertyType == typeof(SIGNIN_PATTERN))
            {
                o = (SIGNIN_PATTERN)SIGNIN_PATTERN.Parse(typeof(SIGNIN_PATTERN), str);
            }
            else if (pi.PropertyType == typeof(PERIOD_UNIT))
            {
                o = (PERIOD_UNIT)PERIOD_UNIT.Parse(typeof(PERIOD_UNIT), str);
            }
            else if (pi.PropertyType == typeof(PRD_TYPE))
            {
                o = (PRD_TYPE)PRD_TYPE.Parse(typeof(PRD_TYPE), str);
            }
            else if (pi.PropertyType == typeof(SPANMIDNIGHT))
            {
                o = (SPANMIDNIGHT)SPANMIDNIGHT.Parse(typeof(SPANMIDNIGHT), str);
            }
            else if (pi.PropertyType == typeof(LOGPATTERN))
            {
                o = (LOGPATTERN)LOGPATTERN.Parse(typeof(LOGPATTERN), str);
            }
            else if (pi.PropertyType == typeof(OVERTIMESTATUS))
            {
                o = (OVERTIMESTATUS)OVERTIMESTATUS.Parse(typeof(OVERTIMESTATUS), str);
            }
            else if (pi.PropertyType == typeof(DateTime))
            {
                // DateTime.Parse uses the current culture. That matches Convert.ToString on export
                // when both run under the same culture settings.
                o = DateTime.Parse(str);
            }
            else if (pi.PropertyType == typeof(bool))
            {
                o = Boolean.Parse(str);
            }
            else if (pi.PropertyType == typeof(Color))
            {
                // This reverses the ARGB integer written by the exporters, so -65536 becomes
                // opaque red again.
                o = Color.FromArgb(Convert.ToInt32(str));
            }
            else if (pi.PropertyType == typeof(ADJUSTSOURCE))
            {
                o = (ADJUSTSOURCE)ADJUSTSOURCE.Parse(typeof(ADJUSTSOURCE), str);
            }
            return o;
        }
        #endregion

        /// <summary>
        /// Wraps a list of shifts in a single settable property.
        /// </summary>
        public class ListShift
        {
            public List<ShiftInfoBase> Shifts { get; set; }
        }

        /// <summary>
        /// Wraps a list of PeriodNormal objects in a single settable property.
        /// </summary>
        public class ListPeriod
        {
            public List<PeriodNormal> Periods { get; set; }
        }
    }
}
