/*
 * Writes the branch tree out in two forms: an XML file listing every property of each branch, and
 * a DataSet whose rows are the full paths of the branches, one path segment per column. Both read
 * the dictionaries held by the base class, the XML side from branchIdDic and the path side from
 * branchPidDic. Both leave out the unclassed and recycle branches, with one exception in the XML
 * export.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Brilator.KMS.Domain;
using System.Data;
using System.IO;
using System.Reflection;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    public class ExportBranch : BaseExport
    {
        public ExportBranch()
            : base()
        {
        }

        public ExportBranch(Dictionary<long, List<BranchInfo>> branchPidDic, Dictionary<long, BranchInfo> branchIdDic)
            :
            base(branchPidDic, branchIdDic)
        {
            
        }

        /// <summary>
        /// Overwrites any existing file at filePath. The UTF-8 StreamWriter also writes a byte
        /// order mark ahead of the XML declaration.
        /// </summary>
        protected override void ExportXml(string filePath)
        {
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sw.WriteLine("<Root>");
                sw.WriteLine("<BranchInfos>");

                foreach (BranchInfo branch in branchIdDic.Values)
                {
                    // The unclassed branch is always skipped. The recycle branch is skipped unless
                    // it is the only entry, so a dictionary holding just the recycle branch still
                    // yields one BranchInfo element instead of an empty list.
                    if ((branch.BrchID == BranchInfo.UNCLASSED_ID || branch.BrchID == BranchInfo.RECYCLE_ID)
                        && !(branchIdDic.Values.Count == 1 && branch.BrchID == BranchInfo.RECYCLE_ID))
                        continue;
                    sw.WriteLine("<BranchInfo>");
                    // Each public property of BranchInfo becomes a child element named after the
                    // property. A null value becomes an empty string through Convert.ToString
                    // before it is passed to Operate_XmlSpecialChar.
                    foreach (PropertyInfo prop in typeof(BranchInfo).GetProperties())
                    {
                        sw.WriteLine("<" + prop.Name + ">" + PublicStaticMethod.Operate_XmlSpecialChar(Convert.ToString(prop.GetValue(branch, null))) + "</" + prop.Name + ">");
                    }
                    sw.WriteLine("</BranchInfo>");
                }

                sw.WriteLine("</BranchInfos>");
                sw.Write("</Root>");
            }
        }

        protected override System.Data.DataSet SetExcelCellValue(out bool haveHeader)
        {
            // The table has no header row; its columns are named only by position.
            haveHeader = false;
            Dictionary<long, StringBuilder> allFullPath;
            GetAllFullPath(out allFullPath);

            DataSet ds = new DataSet();
            DataTable dtWk = new DataTable();
            DataColumn myDataColumn;
            DataRow myDataRow;

            foreach (long id in allFullPath.Keys)
            {
                // Drops the first character of the built path and splits the rest on commas. For
                // example, a path of ",Head,Sales" gives column "0" = Head and column "1" = Sales.
                string[] fullPathArray = allFullPath[id].ToString().Substring(1).Split(new char[] { ',' });
                myDataRow = dtWk.NewRow();
                for (int i = 0; i < fullPathArray.Length; i++)
                {
                    // Columns are added as deeper paths appear, so the column count equals the
                    // longest path. Shorter paths leave their trailing cells as DBNull.
                    if (dtWk.Columns[i.ToString()] == null)
                    {
                        myDataColumn = new DataColumn(i.ToString(), Type.GetType("System.String"));
                        dtWk.Columns.Add(myDataColumn);
                    }
                    myDataRow[i.ToString()] = fullPathArray[i];
                }
                dtWk.Rows.Add(myDataRow);
            }
            ds.Tables.Add(dtWk);
            return ds;
        }

        /// <summary>
        /// Builds one path per branch across all lists in branchPidDic. Dictionary.Add throws if
        /// the same BrchID appears in two lists.
        /// </summary>
        protected void GetAllFullPath(out Dictionary<long, StringBuilder> allFullPath)
        {
            allFullPath = new Dictionary<long, StringBuilder>();
            foreach (List<BranchInfo> list in branchPidDic.Values)
            {
                foreach (BranchInfo branch in list)
                {
                    if (branch.BrchID == BranchInfo.UNCLASSED_ID || branch.BrchID == BranchInfo.RECYCLE_ID)
                        continue;

                    StringBuilder sb = new StringBuilder();
                    GetOneFullPath(branch, ref sb);
                    allFullPath.Add(branch.BrchID, sb);
                }
            }
        }
    }
}
