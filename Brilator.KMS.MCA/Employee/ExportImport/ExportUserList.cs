/*
 * Writes the selected employees to a tab-separated UserList.txt in a folder the user picks, one
 * code-and-name line per employee, then offers to open the file. The export runs only when
 * IsValidate accepts the list, and an existing UserList.txt is replaced only after the user
 * confirms.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.DialogForms;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    public class ExportUserList : BaseExport
    {
        public ExportUserList()
            : base()
        { }

        /// <summary>
        /// Keeps the given list for Export; the parameterless base constructor runs implicitly.
        /// </summary>
        public ExportUserList(List<EmployeeInfo> employeeList)
        {
            this.employeeList = employeeList;
        }

        /// <summary>
        /// 导出人员信息表
        /// </summary>
        public override void Export()
        {
            if (IsValidate())
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                folderDialog.Description = ResPub.EmployeeDao_ExportTxt_SelectFolderPosition;
                folderDialog.ShowNewFolderButton = true;
                folderDialog.RootFolder = Environment.SpecialFolder.Desktop;

                try
                {
                    if (folderDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The file name is fixed, so every export to the same folder targets the
                        // same file.
                        string path = folderDialog.SelectedPath + "\\UserList.txt";

                        bool doSucess = true;

                        if (File.Exists(path))
                        {
                            // Cancel stops the export, while OK lets the writer below replace the
                            // file, since it opens with append set to false.
                            if (MessageBox.Show(ResPub.EmployeeDao_UserListExist, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                                doSucess = false;
                        }

                        if (doSucess)
                        {
                            int Lang_GB2312 = 936;
                            // The starting value is replaced by the code page GetLanguage returns,
                            // and that code page selects the encoding for the text file.
                            Lang_GB2312 = PublicStaticMethod.GetLanguage();
                            using (StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding(Lang_GB2312)))
                            {
                                foreach (EmployeeInfo ei in employeeList)
                                {
                                    // Example: code E001 and name A become the line "E001", a tab,
                                    // then "A".
                                    sw.WriteLine(ei.EmployeeCode + "\t" + ei.EmployeeName);
                                }
                            }

                            OpenFile openFile = new OpenFile(path);
                            openFile.ShowDialog();
                        }
                    }
                }
                finally
                {
                    // Disposes the dialog whether or not the write throws; exceptions still
                    // propagate to the caller because there is no catch.
                    folderDialog.Dispose();
                }
            }
        }
    }
}
