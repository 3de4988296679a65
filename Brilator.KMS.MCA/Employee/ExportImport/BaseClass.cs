/*
 * Base class for the employee export and import helpers. It holds the department lookup
 * dictionaries and file-dialog defaults that subclasses share. It gets the maps between employee
 * property names and on-screen Chinese column captions from the logged-in user's native info,
 * fetched afresh on each call so they follow the columns currently chosen. It also reads the first
 * sheet of an Excel file into a DataSet through OLE DB, and checks whether a file can be opened
 * exclusively.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using System.Data.OleDb;
using System.Data;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    public class BaseClass
    {
        protected Dictionary<long, List<BranchInfo>> branchPidDic;       //部门Id和部门结构信息的HashTable。Key：部门ID；Value：部门结构信息
        protected Dictionary<long, BranchInfo> branchIdDic;             //部门Id和部门信息的HashTable。Key：部门ID；Value：部门信息
        
        protected TreeList treeList;
        protected ProgressbarForm progressbarForm;
        protected  string initialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        /// <summary>
        /// Pipe-separated label/pattern pairs, so a dialog's FilterIndex 1 selects XML and 2
        /// selects XLS.
        /// </summary>
        protected string fileDialogFilter = "XML files(*.xml)|*.xml|EXCEL files(*.xls)|*.xls";
        /// <summary>
        /// Leaves both department dictionaries null; only the two-argument constructor sets them.
        /// </summary>
        public BaseClass()
        {

            

        }
        public BaseClass(Dictionary<long, List<BranchInfo>> branchPidDic, Dictionary<long, BranchInfo> branchIdDic)
        {
            this.branchPidDic = branchPidDic;
            this.branchIdDic = branchIdDic;
        }

        /// <summary>
        /// 导入、导出的时候确定对应列的英文名字和中文字段的对应关系
        /// </summary>
        /// <returns></returns>
        protected Dictionary<string, string> GetExportImport_Eng_Chinese_EmployeeColumnName()
        {
            Dictionary<string, string> Chinese_Eng_ColumnNameDic = null;
            // Returns the property-name-to-caption map and discards the caption-to-property map
            // delivered through the out parameter.
            return GetExportImportEmployeeColumnName(out Chinese_Eng_ColumnNameDic);
        }

        /// <summary>
        /// 导入、导出的时候确定对应列的中文名字和英文字段的对应关系
        /// </summary>
        /// <returns></returns>
        protected Dictionary<string, string> GetExportImport_Chinese_Eng_EmployeeColumnName()
        {
            Dictionary<string, string> Eng_Chinese_ColumnNameDic = null;
            // Here the out map (caption to property name) is kept and the returned map is dropped.
            GetExportImportEmployeeColumnName(out Eng_Chinese_ColumnNameDic);
            return Eng_Chinese_ColumnNameDic;
        }

        /// <summary>
        /// 如果正式客户勾选了显示哪些选项，那么导入、导出的时候，就需要导入、导出勾选的字段对应的列的值，然后打包与拆包。那么确定对应列的位置就需要实时获取
        /// 导入、导出的时候确定对应列的英文名字和中文字段的对应关系：根据页面上的加工得到数据
        /// </summary>
        /// <param name="Chinese_Eng_ColumnNameDic">key:页面中Chinese字段；value：EmployeeInfo的属性名称</param>
        /// <returns>key:EmployeeInfo的属性名称；value:页面中Chinese字段</returns>
        private Dictionary<string, string> GetExportImportEmployeeColumnName(out Dictionary<string, string> Chinese_Eng_ColumnNameDic)
        {
            // Both maps come from this one call, so they are built from the same column selection.
            Dictionary<string, string> Eng_Chinese_ColumnNameDic = Login_Out.Login.userNativeInfo.GetExportImportEmployeeColumnName(out Chinese_Eng_ColumnNameDic);
            return Eng_Chinese_ColumnNameDic;
        }

        /// <summary>
        /// 打开指定文件，并获取DataTable数据
        /// </summary>
        /// <param name="localFilePath">文件绝对路径</param>
        /// <returns>返回读取到的第一个工作表的数据集</returns>
        protected static DataSet GetExcelData(string localFilePath)
        {
            string filetype = "Jet.OLEDB.4.0";
            string fileVerity = "8.0";

            // With Excel 2007 or 2010 installed, the ACE 12.0 provider with Excel 12.0 properties
            // is used; otherwise it is Jet 4.0 with Excel 8.0.
            if (PublicStaticMethod.IsInstall2007Excel() || PublicStaticMethod.IsInstall2010Excel())
            {
                filetype = "ACE.OLEDB.12.0";
                fileVerity = "12.0";
            }
            // HDR=NO treats the first row as data, so columns are named F1, F2 and so on; IMEX=1
            // reads mixed-type columns as text.
            string connectionString = "Provider=Microsoft." + filetype + ";Data Source=" + localFilePath + ";Extended Properties=\"Excel " + fileVerity + ";HDR=NO;IMEX=1\"";
            using (OleDbConnection tmpConnection = new OleDbConnection(connectionString))
            {

                tmpConnection.Open();
                // Restricting TABLE_TYPE to "Table" lists worksheets and named ranges.
                DataTable sheetNames = tmpConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                string[] sheetName = new string[sheetNames.Rows.Count];
                for (int i = 0; i < sheetNames.Rows.Count; i++)
                {
                    sheetName[i] = sheetNames.Rows[i]["TABLE_NAME"].ToString();
                }
                // Only the first listed table is read; if none is listed, sheetName[0] throws
                // IndexOutOfRangeException.
                using (OleDbDataAdapter oleadapter = new OleDbDataAdapter(string.Format(" SELECT * FROM [{0}]", sheetName[0]), tmpConnection))
                {
                    DataSet tmpData = new DataSet();
                    oleadapter.Fill(tmpData, "EXCEL_DATA");
                    tmpConnection.Close();
                    return tmpData;
                }

            }
        }

        /// <summary>
        /// 用指定的权限去打开文件，检测是否被别的用户打开
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        protected static bool IsFileInUse(string fileName)
        {
            // A missing file counts as not in use, and no message is shown.
            if (!System.IO.File.Exists(fileName))
            {
                return false;
            }

            bool inUse = true;
            System.IO.FileStream fs = null;
            try
            {
                // FileShare.None fails while any other handle is open; any exception, access
                // denied included, leaves inUse true.
                fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read,
                                              System.IO.FileShare.None);
                inUse = false;
            }
            catch
            {
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            // The user is told here, so callers only need to act on the returned flag.
            if (inUse)
            {
                String errorMsg = ResPub.EmployeeDao_FileInUse;
                MessageBox.Show(errorMsg, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return inUse;
        }

    }
}
