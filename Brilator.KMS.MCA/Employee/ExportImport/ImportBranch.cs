/*
 * Imports a branch hierarchy into the employee tree list from an XML file or a spreadsheet. Import
 * may first show a hint dialog and goes on only when that dialog returns OK. In a spreadsheet,
 * each row is read as one path from a top branch downward. The rows are turned into a flat table
 * of IDs and parent IDs, then passed through the shared TreeView and merge steps. After any merge,
 * the branch tree is refreshed and the number of added branches is reported.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.DialogForms;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    public class ImportBranch : BaseImport
    {
        public ImportBranch():base(){}

        public ImportBranch(Dictionary<long, List<BranchInfo>> branchPidDic, Dictionary<long, BranchInfo> branchIdDic, DevExpress.XtraTreeList.TreeList treeList, UserControls.EmployeeManage employeeManage)
            : base(branchPidDic, branchIdDic, treeList, employeeManage){}

        public override void Import()
        {
            // The file dialog and import run only when the hint dialog is confirmed or not shown
            // at all.
            if (IsPopImpotBranch() == DialogResult.OK)
            {
                base.Import();
            }
        }

        public override void ImportExcel(string file)
        {
            try
            {
                TreeView excelTreeView = BuildTreeViewDependExcel(file);
                ModifyRootNode_AddSubNode(excelTreeView);
            }
            catch (Exception)
            {
                MessageBox.Show(ResPub.Import_Fail, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private DialogResult IsPopImpotBranch()
        {
            DialogResult result = DialogResult.OK;
            // The setting is stored per administrator; an empty value counts as true, so the hint
            // keeps appearing until the value is false.
            string isShow = Login.userNativeInfo["AdminID"+MainForm.onlineUser.AdminID, "IsHintImportBranch"];
            if (isShow == "" || Convert.ToBoolean(isShow))
            {
                IsHintImportBranch isHintImportBranch = new IsHintImportBranch();
                result = isHintImportBranch.ShowDialog();
            }
            return result;
        }

        private static TreeView BuildTreeViewDependExcel(string localFilePath)
        {
            DataSet localDS = ExcelHelper.ImportDataSetFromExcel(localFilePath, 0);

            DataTable branchTable = new DataTable();
            branchTable.Columns.Add("BrchID", System.Type.GetType("System.String"));
            branchTable.Columns.Add("PID", System.Type.GetType("System.String"));
            branchTable.Columns.Add("BrchName", System.Type.GetType("System.String"));

            Dictionary<string, string> doubleCheckDic = new Dictionary<string, string>();
            // Generated branch IDs start at 10000 and rise by one for each new branch; top-level
            // branches get parent ID 0.
            int j = 10000;

            // Only the first table of the loaded data set is read.
            DataTable dataTable = localDS.Tables[0];
            int columnCount = dataTable.Columns.Count;
            foreach (DataRow row in dataTable.Rows)
            {
                // Column i of a row is a branch whose ancestors are columns 0 to i-1 of the same
                // row.
                for (int i = 0; i < columnCount; i++)
                {
                    StringBuilder sbKey = new StringBuilder();
                    StringBuilder sbWherePidKey = new StringBuilder();

                    // sbKey joins columns 0..i and sbWherePidKey joins columns 0..i-1, each with a
                    // leading comma that Substring(1) removes; for the row HQ,Sales,East at i=2
                    // the keys are HQ,Sales,East and HQ,Sales.
                    for (int k = -1; k < i; k++)
                    {
                        sbKey.Append("," + row[k + 1].ToString());                
                    }
  
                    for (int k = 0; k < i; k++)
                    {
                        sbWherePidKey.Append("," + row[k].ToString());
                    
                    }
                    // A path already seen in an earlier row, or an empty cell, adds nothing; rows
                    // HQ,Sales,East and HQ,Sales,West give HQ 10000 (PID 0), Sales 10001 (PID
                    // 10000), and East 10002 and West 10003 (both PID 10001).
                    if (!doubleCheckDic.ContainsKey(sbKey.ToString().Substring(1)) && row[i].ToString() != "")
                    {
                        int pid = 0;
                        // At column 0 the parent key is empty, so the branch keeps PID 0.
                        if (sbWherePidKey.ToString() != "")
                        {
                            pid = Convert.ToInt32(doubleCheckDic[sbWherePidKey.ToString().Substring(1)]);
                        }
                        DataRow newRow = branchTable.NewRow();
                        newRow["BrchID"] = j;
                        newRow["PID"] = pid;
                        newRow["BrchName"] = row[i].ToString();
                        branchTable.Rows.Add(newRow);

                        doubleCheckDic.Add(sbKey.ToString().Substring(1), j.ToString());
                        j++;
                    }
                }
            }

            // The string IDs in this table are converted to long inside DataSetTreeView.
            TreeView localTreeView = DataSetTreeView(branchTable);

            return localTreeView;
        }

        protected override void ModifyRootNode_AddSubNode(System.Windows.Forms.TreeView xmlTreeView)
        {
            base.ModifyRootNode_AddSubNode(xmlTreeView);
            // The department tree's focus handler is invoked directly with null arguments once the
            // merge has changed the nodes.
            employeeManage.depatTree1.treeList1_AfterFocusNode(null, null);
           
            // This override also runs for XML imports, because ImportXml calls it virtually; the
            // reported count is the number of tree list nodes the merge created.
            MessageBox.Show(ResPub.EmployeeDao_ImportBranchSuccess1 + emportBranch.Count + ResPub.EmployeeDao_ImportBranchSuccess2, ResPub.Hint, 
                MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
    }
}
