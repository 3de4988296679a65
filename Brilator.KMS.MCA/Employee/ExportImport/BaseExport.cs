/*
 * Runs a save-file export of employee data. Export shows a save dialog and uses the chosen filter
 * index to pick XML (1), .xls (2) or .xlsx (3). It appends the matching extension when the typed
 * name lacks it, writes the file, and on success offers to open it. When the user confirms an
 * Excel name, the FileOk handler deletes an existing file unless that file is in use, which lets
 * the not-exists check in ExportExcel pass. Errors from any step are shown in a message box rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.DialogForms;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    public partial class BaseExport : BaseClass
    {
        /// <summary>
        /// Employees to export, assigned by derived classes such as ExportUserList and read by
        /// IsValidate.
        /// </summary>
        protected List<EmployeeInfo> employeeList;

        public BaseExport() : base() { }

        public BaseExport(Dictionary<long, List<BranchInfo>> branchPidDic, Dictionary<long, BranchInfo> branchIdDic) : base(branchPidDic, branchIdDic) { }

        public virtual void Export()
        {
            try
            {
                // Passing an empty extra filter keeps the dialog to the shared filter list, whose
                // first three entries the branches below treat as XML, XLS and XLSX.
                SaveFileDialog saveFileDialog = InitializeSaveFileDialog(ResPub.EmployeeDao_Export_SelectFilePosition, "");

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName; 
                    saveFileDialog.AddExtension = true;
                    bool doSuccess = true;
                    string extitle = "";
                    //按过滤器区分文件类型 导出xml,xls,xlsx
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        // Example: "staff" gets ".xml" appended to become "staff.xml", while
                        // "staff.XML" is kept as is because the comparison is lowercased.
                        if (new FileInfo(filePath).Extension.ToLower() != ".xml")
                            extitle = ".xml";
                        // ExportXml returns nothing here, so doSuccess stays true after it.
                        ExportXml(filePath + extitle);
                    }
                    else if (saveFileDialog.FilterIndex == 2)
                    {
                        if (new FileInfo(filePath).Extension.ToLower() != ".xls")
                            extitle = ".xls";
                        doSuccess = ExportExcel(filePath + extitle);
                    }
                    else if (saveFileDialog.FilterIndex == 3)
                    {
                        if (new FileInfo(filePath).Extension.ToLower() != ".xlsx")
                            extitle = ".xlsx";
                        doSuccess = ExportExcel(filePath + extitle);
                    }
                    else
                    {
                        // Any other filter index writes nothing and skips the open prompt.
                        doSuccess = false;
                    }
                    if (doSuccess)
                    {
                        using (OpenFile openFile = new OpenFile(saveFileDialog.FileName))
                        {
                            openFile.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="filePath">文件路径</param>
        private bool ExportExcel(string filePath)
        {
            // Stays false when the file already exists or the write throws.
            bool doSucess = false;
            try
            {
                // An existing file is never overwritten: the method returns false without writing,
                // and Export reads that as failure and skips the open prompt.
                if (!File.Exists(filePath))
                {
                    bool haveHeader;
                    // haveHeader comes back from SetExcelCellValue and is passed straight on to
                    // the Excel writer.
                    DataSet excelData = SetExcelCellValue(out haveHeader);
                    ExcelHelper.ExportDataSetToExcel(excelData, filePath, "Sheet", haveHeader);
                    doSucess = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Runs after both success and failure, so the collection also happens when the
                // Excel write throws.
                PublicStaticMethod.GC_Collect(); 
            }
            return doSucess;
        }

        /// <summary>
        /// Virtual so derived exporters can build their own dialog; containTxtFilter is appended to
        /// the shared filter string, letting callers add extra file types.
        /// </summary>
        protected virtual SaveFileDialog InitializeSaveFileDialog(string title, string containTxtFilter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = initialDirectory;
            saveFileDialog.Filter = fileDialogFilter + containTxtFilter;
            saveFileDialog.Title = title;

            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = fileDialogFilter + containTxtFilter;

            // FileOk fires after the user confirms a name but before ShowDialog returns, so the
            // delete in the handler happens before ExportExcel checks for the file.
            saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(saveFileDialog_FileOk);

            return saveFileDialog;
        }

        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SaveFileDialog saveFileDialog = sender as SaveFileDialog;
            FileInfo fileInfo = new FileInfo(saveFileDialog.FileName);
            // Contains(".xls") matches both .xls and .xlsx, so either Excel target is cleared,
            // while an XML target is never deleted here.
            if (fileInfo.Extension.ToLower().Contains(".xls"))
            {
                // A file held open elsewhere is left in place, so ExportExcel later finds it and
                // writes nothing.
                if (!IsFileInUse(saveFileDialog.FileName))
                {
                    System.IO.File.Delete(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Walks up the branch tree by PID, prepending ",Name" at each level until a parent id is
        /// not a key in branchIdDic. Example: branch Sales whose parent HQ has a PID missing from
        /// the dictionary yields ",HQ,Sales".
        /// </summary>
        protected void GetOneFullPath(BranchInfo branchInfo, ref StringBuilder path)
        {
            path.Insert(0, "," + branchInfo.BrchName);
            if (branchIdDic.ContainsKey(branchInfo.PID))
                GetOneFullPath(branchIdDic[branchInfo.PID], ref path);
        }

        /// <summary>
        /// Returns false after showing a message when the list is empty or its first employee
        /// belongs to the unclassed branch; only the first employee's branch is checked.
        /// </summary>
        protected bool IsValidate()
        {
            bool flag = true;

            if (employeeList != null && employeeList.Count == 0)
            {
                MessageBox.Show(ResPub.EmployeeDao_Export_SelectEmployee, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                flag = false;
            }

            if (flag)
            {
                EmployeeInfo employeeInfo = employeeList[0];
                if (employeeInfo.BrchID == BranchInfo.UNCLASSED_ID)
                {
                    MessageBox.Show(ResPub.EmployeeDao_Export_UNCLASSED_NotAllow, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flag = false;
                }
            }

            return flag;
        }
    }
}
