/*
 * Imports employees from an XML data set or from the first sheet of an Excel file, placing each
 * one in a branch and saving it through the remote server. For each row the code builds a small
 * branch tree from the row's branch names and merges it with ModifyRootNode_AddSubNode. It then
 * takes the target branch from GetLastAddEmployee and fills an EmployeeInfo by reflection in
 * AddOneEmployee. When an employee code already exists, a dialog asks whether to replace, ignore
 * or cancel, and its "all" choices apply to the rest of the run. Excel import first asks the user
 * to map file columns to fields, then runs the row loop on a BackgroundWorker behind a modal
 * progress window. XML import runs the same loop on the calling thread. Both end by refreshing the
 * employee list and reporting how many records were counted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;
using System.Reflection;
using Brilator.KMS.Remoting;
using System.Data;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    /// <summary>
    /// 导入人员信息
    /// </summary>
    public class ImportEmployee : BaseImport
    {
        #region 构造函数
        public ImportEmployee()
        { }
        public ImportEmployee(Dictionary<long, List<BranchInfo>> branchPidDic, Dictionary<long, BranchInfo> branchIdDic, DevExpress.XtraTreeList.TreeList treeList, EmployeeManage employeeManage)
            : base(branchPidDic, branchIdDic,treeList, employeeManage)
        {}
        #endregion

        #region 导入Xml文件数据
        /// <summary>
        /// The DataSet is disposed when the import loop finishes. AddEmployeeToLastTreeNode looks
        /// for a table named EmployeeInfo and reads additional info through the data set's
        /// relations.
        /// </summary>
        protected override void ImportXml(string file)
        {
            using (DataSet dataSetEmployee = new DataSet())
            {
                dataSetEmployee.ReadXml(file);
                AddEmployeeToLastTreeNode(dataSetEmployee);
            }
        }
        #endregion

        #region 导入Excel文件数据
        /// <summary>
        /// Nothing is imported when BaseClass.IsFileInUse reports the file. GetSoftWareColumns
        /// supplies both name maps, and GetExcelFileAndColumns supplies the header names along with
        /// the data rows. The work starts only if the column-mapping dialog returns Yes.
        /// </summary>
        public override void ImportExcel(string file)
        {
            if (BaseClass.IsFileInUse(file))
            {
                return;
            }
            DataTable importEmployee = null;

            Dictionary<string, string> chinese_Eng_SoftWareColumnName;
            Dictionary<string, string> eng_Chinese_SoftWareColumnName = GetSoftWareColumns(out chinese_Eng_SoftWareColumnName);

            // The returned names are lower-cased with spaces removed, and each name's list index
            // equals its cell index in the rows of importEmployee.
            List<string> chinese_FileColumnName = GetExcelFileAndColumns(file,out importEmployee);            
            
            using (ImportEmployeeSelectColumns importEmployeeSelectColumns = new ImportEmployeeSelectColumns(eng_Chinese_SoftWareColumnName, chinese_FileColumnName, importEmployee))
            {
                if (importEmployeeSelectColumns.ShowDialog() == DialogResult.Yes)
                {
                    using (BackgroundWorker bw = new BackgroundWorker())
                    {
                        bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                        bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                        progressbarForm = ProgressbarForm._ProgressbarForm;
                        // bw_DoWork unpacks this array by position, so the order of these four
                        // objects must match the casts there.
                        object[] ns = new object[] { importEmployee, chinese_FileColumnName, chinese_Eng_SoftWareColumnName, importEmployeeSelectColumns};
                        bw.RunWorkerAsync(ns);
                        // The modal progress window keeps the UI thread pumping while the worker
                        // runs. bw_RunWorkerCompleted runs inside that loop and disposes the
                        // window.
                        this.progressbarForm.ShowDialog();
                    }
                }
            }
        }

        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread before the loop, which reads ResPub text for the progress
            // messages.
            Utils.PublicStaticMethod.SetLanguage("SOFTWARE\\Brilator\\FaceAtt\\Client");

            object[] ns = (object[])e.Argument;
            DataTable importEmployee = (DataTable)ns[0];
            List<string> chinese_FileColumnName = (List<string>)ns[1];
            Dictionary<string, string> chinese_Eng_SoftWareColumnName = (Dictionary<string, string>)ns[2];
            ImportEmployeeSelectColumns importEmployeeSelectColumns = (ImportEmployeeSelectColumns)ns[3];

            // Once one of these flags is set from the duplicate-code dialog, later duplicates are
            // replaced or skipped without asking.
            bool isAll_Replace = false;
            bool isAll_Ignore = false;

            // Counts rows added, rows replaced under the replace-all choice, and rows where the
            // dialog returned OK.
            int record = 0;
            for (int i = 0; i < importEmployee.Rows.Count; i++)
            {
                // Cells from the index equal to the number of mapped software columns onward are
                // read as the branch path, top level first. For example, with 20 entries in the
                // map, cells 20, 21 and so on name the branch levels.
                TreeView t_View = BuildTreeViewDependExcel(importEmployee.Rows[i],chinese_Eng_SoftWareColumnName.Count);
                ModifyRootNode_AddSubNode(t_View);
                BranchInfo lastAddBranch = GetLastAddEmployee();
                // The row returned has a column for every EmployeeInfo property. Unmapped fields
                // stay DBNull, and AddOneEmployee gives them defaults.
                DataRow dataRowEmployeeInfo = InitialEmployee(chinese_Eng_SoftWareColumnName, importEmployeeSelectColumns, importEmployee.Rows[i], chinese_FileColumnName);
                EmployeeInfo employeeInfo;
                // The 1-based row number is passed as the starting point for a generated employee
                // code when the code cell is empty.
                AddOneEmployee(lastAddBranch, out employeeInfo, dataRowEmployeeInfo, (i + 1).ToString());

                List<EmployeeInfo> empList;
                Login.remoteServer.Employee_GetByEmployCode(employeeInfo.EmployeeCode, out empList, false);
                if (empList.Count > 0)
                {
                    if (isAll_Replace)
                    {
                        // Under replace-all, the imported data takes the ID of the first employee
                        // the server returns for that code, so Employee_Modify overwrites that
                        // record.
                        employeeInfo.EmployeeID = empList[0].EmployeeID;
                        Login.remoteServer.Employee_Modify(employeeInfo);
                        record++;
                    }
                    else
                    {
                        if (isAll_Ignore)
                        {
                            // An ignored row continues straight to the next one, so it skips both
                            // the cancel check and the progress update below.
                            continue;
                        }

                        using (ImportEmployee_SameEmployeeCode importEmployee_SameEmployeeCode = new ImportEmployee_SameEmployeeCode(employeeManage, empList, employeeInfo))
                        {
                            // Shown on the UI thread, inside the progress window's modal loop: shown from this
                            // thread, Mono's modal loops could leave it disabled to the mouse.
                            DialogResult dr = (DialogResult)progressbarForm.Invoke(new Func<DialogResult>(importEmployee_SameEmployeeCode.ShowDialog));
                            // Cancel ends the loop normally. The worker is not marked cancelled,
                            // so the success message still reports the rows counted so far.
                            if (dr == DialogResult.Cancel)
                            {
                                break;
                            }
                            // OK counts the row and reads the replace-all choice, while Yes reads
                            // the ignore-all choice. Any other result just moves on to the next
                            // row.
                            if (dr == DialogResult.OK)
                            {
                                isAll_Replace = importEmployee_SameEmployeeCode.IsAll_Replace;
                                record++;
                            }
                            else if (dr == DialogResult.Yes)
                            {
                                isAll_Ignore = importEmployee_SameEmployeeCode.IsAll_Ignore;
                            }
                        }
                    }
                }
                else
                {
                    Login.remoteServer.Employee_Add(employeeInfo);
                    record++;
                }
                // Setting e.Cancel makes bw_RunWorkerCompleted see Cancelled and skip the success
                // message. e.Result is left unset in that case.
                if (progressbarForm.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                // Reports the total, the rows done and text such as "3/10" followed by the
                // processing tip.
                progressbarForm.FuncProgress((uint)importEmployee.Rows.Count, (uint)(i + 1), (i + 1) + "/" + importEmployee.Rows.Count, ResPub.Tip_ProcData);
            }
            e.Result = record;
        }
        /// <summary>
        /// Runs on the UI thread. An error is rethrown before e.Result is read, and e.Result is
        /// read only when the work was not cancelled, because BackgroundWorker throws when Result
        /// is read in either case. The finally block disposes the progress window even when an
        /// error is rethrown.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    throw new Exception(e.Error.Message);
                }
                // Reloads the employee list for the first selected node of the department tree so
                // the imported employees appear.
                employeeManage.AfterFocusNode_SetListView(employeeManage.depatTree1.treeList1.Selection[0]);
                if (!e.Cancelled)
                {
                    MessageBox.Show(ResPub.EmployeeDao_ImportEmployeeSuccess1 + Convert.ToInt32(e.Result.ToString()) + ResPub.EmployeeDao_ImportEmployeeSuccess2, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                progressbarForm.Dispose();
                progressbarForm = null;
            }
        }
        #endregion 

        /// <summary>
        /// Builds an empty row typed after EmployeeInfo's properties and fills only the fields the
        /// user mapped. Each record of the mapping grid pairs a software column display name with a
        /// file header. The display name is translated to the property name, and the header is
        /// matched to its index j in chinese_FileColumnName. Because that index equals the cell
        /// index, excelDataRow[j] is the matching cell.
        /// </summary>
        private DataRow InitialEmployee(Dictionary<string, string> chinese_Eng_SoftWareColumnName, ImportEmployeeSelectColumns importEmployeeSelectColumns, DataRow excelDataRow, List<string> chinese_FileColumnName)
        {
            DataTable dtSofrWareTable = new DataTable();
            foreach (PropertyInfo pi in typeof(EmployeeInfo).GetProperties())
            {
                dtSofrWareTable.Columns.Add(pi.Name, pi.PropertyType);
            }
            DataRow dataRow = dtSofrWareTable.NewRow();
            VGridControl vGridControl1 = importEmployeeSelectColumns.importEmployeeUserControl.vGridControl1;

            for (int i = 0; i < vGridControl1.RecordCount; i++)
            {
                // An empty file-column cell in the grid means the field was left unmapped.
                if (vGridControl1.GetCellDisplayText(vGridControl1.Rows["columnNameFile"], i) != "")
                {
                    DataRowView drv = (DataRowView)vGridControl1.GetRecordObject(i);
                    string columnNameSoftWareEng = chinese_Eng_SoftWareColumnName[drv["columnNameSoftWare"].ToString()];
                    for (int j = 0; j < chinese_FileColumnName.Count; j++)
                    {
                        if (chinese_FileColumnName[j] == drv["columnNameFile"].ToString())
                        {
                            object tempValue = excelDataRow[j];
                            // Gender text is turned into a code: the female resource string gives
                            // 0, the male string gives 1, and any other text, including a blank
                            // cell, gives 2. An unmapped gender column stays DBNull and later
                            // defaults to 1 in SetDefaultValue.
                            if (columnNameSoftWareEng.ToLower() == "gender")
                            {
                                if (tempValue.ToString().Trim() == ResPub.EmployeeDao_Export_Gender_Female)
                                {
                                     tempValue = 0;
                                }
                                else if (tempValue.ToString().Trim() == ResPub.EmployeeDao_Export_Gender_Male)
                                {
                                    tempValue = 1;
                                }
                                else
                                {
                                    tempValue = 2;
                                }
                            }
                            dataRow[columnNameSoftWareEng] = tempValue;
                            // Only the first file column with a matching name is used.
                            break;
                        }
                    }
                }
            }
            return dataRow;
        }

        /// <param name="chinese_Eng_SoftWareColumnName">中文-》英文</param>
        /// <returns>英文->中文</returns>
        private Dictionary<string, string> GetSoftWareColumns(out Dictionary<string,string> chinese_Eng_SoftWareColumnName)
        {
            // Both maps come from base-class helpers. The out map goes from display name to
            // property name, and the returned map goes the other way.
            chinese_Eng_SoftWareColumnName = GetExportImport_Chinese_Eng_EmployeeColumnName();

            return GetExportImport_Eng_Chinese_EmployeeColumnName();
        }

        /// <summary>
        /// Reads the first sheet. Row 0 supplies the header names, cleaned by removing spaces and
        /// lower-casing (for example "Staff Code" becomes "staffcode"). Columns with a blank header
        /// cell are left out of the table and of the list.
        /// </summary>
        private List<string> GetExcelFileAndColumns(string file, out DataTable importEmployee)
        {
            List<string> chinese_FileColumnName = new List<string>();
            DataSet importEmployeeSet = ExcelHelper.ImportDataSetFromExcel(file, 0);
            importEmployee = importEmployeeSet.Tables[0];
            // A column with a blank header is dropped, so each name's index in the list stays its cell's index.
            for (int i = importEmployee.Columns.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards so that removing a column does not shift the positions
                // of the columns still to be checked.
                if (importEmployee.Rows[0][i].ToString().Trim() == "")
                {
                    importEmployee.Columns.RemoveAt(i);
                }
            }

            foreach (object o in importEmployee.Rows[0].ItemArray)
            {
                if (o.ToString().Trim() != "")
                {
                    chinese_FileColumnName.Add(o.ToString().Replace(" ","").ToLower());
                }
            }
            // The header row is removed, so only data rows remain in the table handed back to the
            // caller.
            importEmployee.Rows.RemoveAt(0);
            return chinese_FileColumnName;
        }

        #region 打开导入XML文件对话框
        protected override OpenFileDialog InitializeOpenFileDialog(string title, string containTxtFilter)
        {
            // The caller's containTxtFilter is ignored, and an empty string is passed to the base
            // method in its place.
            return base.InitializeOpenFileDialog(title, "");
        }
        #endregion 

        #region 添加人员信息至末节点,若相同工号则依据选择操作
        /// <summary>
        /// Runs the same per-row steps as bw_DoWork, but on the calling thread with no progress
        /// window or cancel check. Each row's BrchID column holds the tab-separated branch path
        /// rather than a number. The duplicate-code dialog is shown directly here.
        /// </summary>
        private void AddEmployeeToLastTreeNode(DataSet dataSetEmployee)
        {
            //预存 
            bool isAllReplace = false;
            // Carries the "all" choices from the duplicate-code dialog across rows, in the same
            // way as the flags in bw_DoWork.
            bool isAllIgnore = false;
            int record = 0;

            // A data set without an EmployeeInfo table shows the import-failed message and adds
            // nothing.
            DataTable dtEmployee = dataSetEmployee.Tables["EmployeeInfo"];
            if (dtEmployee == null)
            {
                MessageBox.Show(ResPub.Import_Fail, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            for (int i = 0; i < dtEmployee.Rows.Count; i++)
            {
                TreeView t_View = BuildTreeViewDependXml(dtEmployee.Rows[i]["BrchID"].ToString());
                ModifyRootNode_AddSubNode(t_View);
                BranchInfo lastAddBranch = GetLastAddEmployee();
                EmployeeInfo employeeInfo;
                AddOneEmployee(lastAddBranch, out employeeInfo, dtEmployee.Rows[i], (i + 1).ToString());               
                List<EmployeeInfo> empList;
                Login.remoteServer.Employee_GetByEmployCode(employeeInfo.EmployeeCode, out empList, false);
                if (empList.Count > 0)
                {
                    if (isAllReplace)
                    {
                        employeeInfo.EmployeeID = empList[0].EmployeeID;
                        Login.remoteServer.Employee_Modify(employeeInfo);
                        record++;
                        continue;
                    }
                    if (isAllIgnore)
                    {
                        continue;
                    }
                    using (ImportEmployee_SameEmployeeCode importEmployee_SameEmployeeCode = new ImportEmployee_SameEmployeeCode(employeeManage,empList,employeeInfo))
                    {
                        try
                        {
                            DialogResult dr = importEmployee_SameEmployeeCode.ShowDialog();
                            if (dr == DialogResult.Cancel)
                            {
                                // Cancel stops the loop, but the list is still refreshed and the
                                // rows counted so far are reported.
                                break;
                            }
                            if (dr == DialogResult.OK)
                            {
                                isAllReplace = importEmployee_SameEmployeeCode.IsAll_Replace;
                                record++;
                            }
                            else if (dr == DialogResult.Yes)
                            {
                                isAllIgnore = importEmployee_SameEmployeeCode.IsAll_Ignore;
                            }
                        }
                        finally
                        {
                            if (importEmployee_SameEmployeeCode != null)
                            {
                                ((IDisposable)importEmployee_SameEmployeeCode).Dispose();
                            }
                        }
                    }
                    continue;
                }
                else
                {
                    Login.remoteServer.Employee_Add(employeeInfo);
                    record++;
                    continue;
                }               
            }            
            // Refreshes the list for the first selected tree node before the count is shown.
            employeeManage.AfterFocusNode_SetListView(employeeManage.depatTree1.treeList1.Selection[0]);
            MessageBox.Show(ResPub.EmployeeDao_ImportEmployeeSuccess1 + record + ResPub.EmployeeDao_ImportEmployeeSuccess2, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region 获取当前添加的人员所属机构
        /// <summary>
        /// Picks the branch for the current row from the base-class lists filled while merging the
        /// tree. A null emportBranch yields a new BranchInfo carrying UNCLASSED_ID. A non-empty
        /// list yields the Tag of its last node, and an empty one yields the Tag of the last node
        /// in emportSameBranch.
        /// </summary>
        private BranchInfo GetLastAddEmployee()
        {
            BranchInfo lastAddBranch = null;
            if (emportBranch == null)
            {
                lastAddBranch = new BranchInfo();
                lastAddBranch.BrchID = (long)BranchInfo.UNCLASSED_ID;
            }
            else if (emportBranch.Count != 0)
            {
                lastAddBranch = (BranchInfo)emportBranch[emportBranch.Count - 1].Tag;
            }
            else
            {
                lastAddBranch = (BranchInfo)emportSameBranch[emportSameBranch.Count - 1].Tag;
            }
            return lastAddBranch;
        }

        /// <summary>
        /// Copies each EmployeeInfo property from the column of the same name. A
        /// List&lt;EmployeeAdditionInfo&gt; property is instead built from child rows reached
        /// through the named relations, with each item's long, string and definition properties
        /// filled by reflection.
        /// </summary>
        private static void AddOneEmployee(BranchInfo lastAddBranch, out EmployeeInfo employeeInfo, DataRow dataRowEmployeeInfo, string initialEmployeeCode)
        {
            employeeInfo = new EmployeeInfo();
            foreach (PropertyInfo propertyInfo in typeof(EmployeeInfo).GetProperties())
            {
                if (propertyInfo.PropertyType == typeof(List<EmployeeAdditionInfo>))
                {
                    // These relations come from the XML data set's schema. The additional-info
                    // list is filled only when at least one child row is found.
                    if (dataRowEmployeeInfo.GetChildRows("EmployeeInfo_ListAdditionInfo").Length > 0)
                    {
                        DataRow[] dataRowListAdditionInfos = dataRowEmployeeInfo.GetChildRows("EmployeeInfo_ListAdditionInfo")[0].GetChildRows("ListAdditionInfo_EmployeeAdditionInfo");
                        foreach (DataRow dataRowAdditionInfo in dataRowListAdditionInfos)
                        {
                            EmployeeAdditionInfo additionInfo = new EmployeeAdditionInfo();
                            foreach (PropertyInfo pi in typeof(EmployeeAdditionInfo).GetProperties())
                            {
                                if (pi.PropertyType == typeof(long))
                                {
                                    pi.SetValue(additionInfo, Convert.ToInt64(dataRowAdditionInfo[pi.Name]), null);
                                }
                                else if (pi.PropertyType == typeof(string))
                                {
                                    pi.SetValue(additionInfo, dataRowAdditionInfo[pi.Name].ToString(), null);
                                }
                                else if (pi.PropertyType == typeof(EmployeeAdditionDef))
                                {
                                    DataRow[] drr = dataRowAdditionInfo.GetChildRows("EmployeeAdditionInfo_Def");
                                    DataRow dr = drr[0];
                                    EmployeeAdditionDef def = new EmployeeAdditionDef();
                                    foreach (PropertyInfo pi2 in typeof(EmployeeAdditionDef).GetProperties())
                                    {
                                        if (pi2.PropertyType == typeof(long))
                                        {
                                            pi2.SetValue(def, Convert.ToInt64(dr[pi2.Name]), null);
                                        }
                                        else if (pi2.PropertyType == typeof(string))
                                        {
                                            pi2.SetValue(def, dr[pi2.Name].ToString(), null);
                                        }
                                        else if (pi2.PropertyType == typeof(STAFF_ADD_TYPE))
                                        {
                                            // Enum.Parse accepts either the enum member name or
                                            // its numeric value as text.
                                            STAFF_ADD_TYPE defType = (STAFF_ADD_TYPE)Enum.Parse(typeof(STAFF_ADD_TYPE), dr[pi2.Name].ToString());
                                            def.DefType = defType;
                                        }
                                    }
                                    additionInfo.Def = def;
                                }
                            }
                            employeeInfo.ListAdditionInfo.Add(additionInfo);
                        }
                    }
                }
                else
                {
                    object tempValue = dataRowEmployeeInfo[propertyInfo.Name];
                    // A DBNull cell, whether empty in the XML or unmapped in Excel, is replaced by
                    // a type-based default before conversion.
                    if (tempValue is System.DBNull)
                    {
                        SetDefaultValue(ref tempValue, propertyInfo,initialEmployeeCode);
                    }

                    if (propertyInfo.PropertyType == typeof(short))
                    {
                        propertyInfo.SetValue(employeeInfo, Convert.ToInt16(tempValue),null);
                    }
                    else if (propertyInfo.PropertyType == typeof(long))
                    {
                        // Text that PublicStaticMethod.IsInteger rejects is not assigned, so the
                        // long property keeps the value from EmployeeInfo's constructor.
                        if (PublicStaticMethod.IsInteger(tempValue.ToString()))
                        {
                            propertyInfo.SetValue(employeeInfo, Convert.ToInt64(tempValue), null);
                        }
                    }
                    else if (propertyInfo.PropertyType == typeof(string))
                    {
                        propertyInfo.SetValue(employeeInfo, tempValue, null);
                    }
                    else if (propertyInfo.PropertyType == typeof(DateTime))
                    {
                        propertyInfo.SetValue(employeeInfo, Convert.ToDateTime(tempValue), null);
                    }
                    else if (propertyInfo.PropertyType == typeof(SIGNIN_RULE))
                    {
                        // An empty value leaves the sign-in rule as constructed. Otherwise the
                        // rule is parsed by name or number.
                        if (tempValue.ToString() != "")
                        {
                            propertyInfo.SetValue(employeeInfo, (SIGNIN_RULE)Enum.Parse(typeof(SIGNIN_RULE), tempValue.ToString()), null);
                        }
                    }
                    // These name checks run after the typed assignment, so branch ID and name
                    // always come from lastAddBranch, whatever the file says.
                    if (propertyInfo.Name.ToLower() == "brchid")
                    {
                        propertyInfo.SetValue(employeeInfo, lastAddBranch.BrchID,null);
                    }
                    if (propertyInfo.Name.ToLower() == "branchname")
                    {
                        propertyInfo.SetValue(employeeInfo, lastAddBranch.BrchName,null);
                    }
                    if (propertyInfo.Name.ToLower() == "employeeid")
                    {
                        // Every imported employee starts with the new-employee ID. Replace mode
                        // overwrites it with the existing ID afterwards.
                        propertyInfo.SetValue(employeeInfo, EmployeeInfo.NEW_Employee_ID,null);
                    }
                    if (propertyInfo.Name.ToLower() == "photo")
                    {
                        // Photo text is read as Base64, and an empty value gives a null photo.
                        propertyInfo.SetValue(employeeInfo, tempValue.ToString() == "" ? null : Convert.FromBase64String(tempValue.ToString()), null);
                    }
                    if (propertyInfo.Name.ToLower() == "hdcpinfo")
                    {
                        // HDCP text goes through HdcpParser.Compress and is stored as the UTF-8
                        // bytes of the result, or null when the text is empty.
                        propertyInfo.SetValue(employeeInfo, tempValue.ToString() == "" ? null : Encoding.UTF8.GetBytes(HdcpParser.Compress(tempValue.ToString())),null);
                    }

                }
            }
        }

        /// <summary>
        /// Chooses the default for a DBNull cell by property type. A short is 1 for gender and 0
        /// otherwise, a long is 0, a DateTime is the current time and a list is empty. Strings are
        /// null except the employee code, which starts from the row number and is passed by ref to
        /// Employee_GetUniqueEmployeeCode for the server to adjust. Other types leave tempValue as
        /// DBNull.
        /// </summary>
        private static void SetDefaultValue(ref object tempValue, PropertyInfo pi, string initialEmployeeCode)
        {
            if (pi.PropertyType == typeof(short))
            {
                if (pi.Name.ToLower() == "gender")
                {
                    tempValue = 1;
                }
                else
                {
                    tempValue = (short)0;
                }
            }
            else if (pi.PropertyType == typeof(long))
            {
                tempValue = (long)0;
            }
            else if (pi.PropertyType == typeof(string))
            {
                if (pi.Name.ToLower() == "employeecode")
                {
                    string tempEmployeeCode = initialEmployeeCode;
                    Login.remoteServer.Employee_GetUniqueEmployeeCode(ref tempEmployeeCode, null);
                    tempValue = tempEmployeeCode;
                }
                else
                {
                    tempValue = null;
                }
            }
            else if (pi.PropertyType == typeof(DateTime))
            {
                tempValue = DateTime.Now;
            }
            else if (pi.PropertyType == typeof(List<EmployeeAdditionInfo>))
            {
                tempValue = new List<EmployeeAdditionInfo>();
            }
        }

        #endregion

        /// <summary>
        /// 根据excelDataRow构建tree对象的树和BranchInfo对象的集合
        /// </summary>
        /// <param name="dataRow">excelDataRow对象，读取excel文件每行工作表的Row(行)数据</param>
        private TreeView BuildTreeViewDependExcel(DataRow dataRow, int startIndex)
        {
            //解析EXCEL文件

            using (DataTable dtBranch = new DataTable())
            {
                // Builds a flat BrchID/PID/BrchName table, which DataSetTreeView turns into a
                // tree.
                dtBranch.Columns.Add("BrchID", Type.GetType("System.String"));
                dtBranch.Columns.Add("PID", Type.GetType("System.String"));
                dtBranch.Columns.Add("BrchName", Type.GetType("System.String"));

                // When the row has no branch cells, or the first one is blank, the row gets a
                // single entry with ID 0 and parent 0, named from the "branch" value of the tree
                // list's second node.
                if (startIndex >= dataRow.ItemArray.Length || dataRow.ItemArray[startIndex].ToString().Trim()=="")
                {
                    DataRow dataRowb = dtBranch.NewRow();
                    dataRowb["BrchID"] = 0;
                    dataRowb["PID"] = 0;
                    dataRowb["BrchName"] = treeList.Nodes[1].GetValue("branch").ToString();
                    dtBranch.Rows.Add(dataRowb);
                }
                else
                {
                    //排重(key为branchNameA,branchNameB...)(value为branchid)
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // IDs are local to this table and restart at 10000 on every call. A top-level
                    // branch gets PID 0.
                    int branchId = 10000;

                    int lenth = dataRow.ItemArray.Length;
                    for (int i = startIndex; i < lenth; i++)
                    {
                        if (dataRow.ItemArray[i].ToString().Trim() == "")
                        {
                            // Branch levels end at the first blank cell, so later cells are not
                            // read.
                            break;
                        }
                        StringBuilder keyStr = new StringBuilder();
                        StringBuilder valueStr = new StringBuilder();
                        for (int j = startIndex; j < i + 1; j++)
                        {
                            if (dataRow.ItemArray[j].ToString().Trim() != "")
                            {
                                keyStr.Append("," + dataRow.ItemArray[j].ToString());
                                if (j < i)
                                {
                                    valueStr.Append("," + dataRow.ItemArray[j].ToString());
                                }
                            }
                        }
                        // The key is the comma-joined path from the first branch cell to cell i,
                        // and the parent key is the same path without cell i. For example, cells
                        // "HQ", "Sales" and "East" give rows (10000, 0, HQ), (10001, 10000, Sales)
                        // and (10002, 10001, East).
                        if (!dic.ContainsKey(keyStr.ToString().Substring(1)))
                        {
                            int pid = 0;
                            if (valueStr.ToString() != "")
                            {
                                pid = Convert.ToInt32(dic[valueStr.ToString().Substring(1)]);
                            }
                            DataRow dataRowb = dtBranch.NewRow();
                            dataRowb["BrchID"] = branchId;
                            dataRowb["PID"] = pid;
                            dataRowb["BrchName"] = dataRow.ItemArray[i].ToString();
                            dtBranch.Rows.Add(dataRowb);

                            dic.Add(keyStr.ToString().Substring(1), branchId.ToString());
                            branchId++;
                        }
                    }
                }
                TreeView tree_View = DataSetTreeView(dtBranch);
                return tree_View;
            }
        }
        
        /// <summary>
        /// 根据branchNames构建tree对象的树和BranchInfo对象的集合
        /// </summary>
        /// <param name="branchNames">以制表符分隔的机构名称</param>
        private TreeView BuildTreeViewDependXml(string branchNames)
        {
            //解析XML文件

            DataTable dtBranch = new DataTable();
            // Uses the same ID and parent scheme as BuildTreeViewDependExcel, with IDs again
            // starting at 10000.
            dtBranch.Columns.Add("BrchID", Type.GetType("System.String"));
            dtBranch.Columns.Add("PID", Type.GetType("System.String"));
            dtBranch.Columns.Add("BrchName", Type.GetType("System.String"));
            //排重(key为branchNameA,branchNameB...)(value为branchid)
            Dictionary<string, string> dic = new Dictionary<string, string>();
            int branchId = 10000;
            // Empty entries are dropped, so "HQ\t\tSales" gives two levels. An empty string gives
            // no rows and an empty table.
            string[] sArray = branchNames.Split(new string[] { "\t"}, StringSplitOptions.RemoveEmptyEntries);        
            for (int i = 0; i < sArray.Length; i++)
            {
                StringBuilder keyStr = new StringBuilder();
                StringBuilder valueStr = new StringBuilder();
                for (int j = 0; j < i + 1; j++)
                {
                    if (sArray[j].Trim() !="")
                    {
                        keyStr.Append("," + sArray[j]);
                        if (j < i)
                        {
                            valueStr.Append("," + sArray[j]);
                        }
                    }
                }
                // The key is the comma-joined path up to level i, and the parent is looked up by
                // the path up to level i-1, which was added on the step before.
                if (!dic.ContainsKey(keyStr.ToString().Substring(1)))
                {
                    int pid = 0;
                    if (valueStr.ToString() != "")
                    {
                        pid = Convert.ToInt32(dic[valueStr.ToString().Substring(1)]);
                    }
                    DataRow dataRowb = dtBranch.NewRow();
                    dataRowb["BrchID"] = branchId;
                    dataRowb["PID"] = pid;
                    dataRowb["BrchName"] = sArray[i].ToString();
                    dtBranch.Rows.Add(dataRowb);

                    dic.Add(keyStr.ToString().Substring(1), branchId.ToString());
                    branchId++;                    
                }
            }
            TreeView tree_View = DataSetTreeView(dtBranch);
            return tree_View;
        }
        
    }
}
