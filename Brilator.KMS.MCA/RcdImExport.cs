/*
 * Drives one interactive import or export of punch records. The constructor shows an open or save
 * dialog, fixes the chosen file's extension to match the selected filter, maps the final extension
 * to an ImExObjType and at once runs the operation through the ImExManager factory. The progress
 * form is created and disposed around that single call. Afterwards TotalCount and SuccessCount
 * hold the counts an import wrote back through its ref parameters. Two static helpers make the
 * same factory call for callers that already have a file name, type and progress form and need no
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Brilator.KMS.Utils;
using Brilator.KMS.Utils.RcdImExport;
using Brilator.KMS.Model.UserManager;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.MCA
{
    /// <summary>
	/// 打卡记录导入导出
	/// </summary>
    public class RcdImExport
    {
        private ImExObjType _imExType;//导出入类型
        private bool isImport;//导入，否则为导出
        private string fileName;
        /// <summary>
        /// Both counts are passed by ref into ImportFromObj, so they are set once the constructor
        /// returns; an export only receives successCount.
        /// </summary>
        private int totalCount;	// 已处理记录数
        private int successCount;	// 成功导入记录数
        public int TotalCount
        {
            get { return totalCount; }
        }

        public int SuccessCount
        {
            get { return successCount; }
        }
        private Form parentForm;
        private List<RcdExpStruct> rcdList;    //导出打卡记录列表
        //导入导出文件路径
        protected string initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        /// <summary>
        /// 按类型导入导出记录
        /// </summary>
        /// <param name="rcdList">导出打卡记录列表</param>
        /// <param name="isImport">导入(true),导出(false)</param>
        /// <param name="parentForm">父窗体</param>
        public RcdImExport(List<RcdExpStruct> rcdList, bool isImport, Form parentForm)//按类型导入导出
        {
            this.isImport = isImport;
            this.rcdList = rcdList;
            this.parentForm = parentForm;
          
            // InitializeFileDialog reads isImport, so the fields above must be set before this
            // call.
            FileDialog fileDialog = InitializeFileDialog();
            DialogResult dialogReslt = fileDialog.ShowDialog();
            if (dialogReslt != DialogResult.OK)
            {
                // If the dialog is not confirmed nothing runs and both counts stay 0.
                return;
            }
            fileName = fileDialog.FileName;
            //判断后缀名是不是对应格式，不对文件在后面
            int format = fileDialog.FilterIndex;
            // FilterIndex is 1-based: 1 XML, 2 Excel, 3 the NC filter from the resource; the
            // matching extension is appended when it is missing.
            switch (format)
            {
                case 1:
                    {
                        // The comparison ignores case, so a name such as "DATA.XML" is kept as is.
                        if (fileName.Substring(fileName.Length - 4).ToLower() != ".xml")
                        {
                            fileName = fileName + ".xml";
                        }
                    }
                    break;
                case 2:
                    {
                        // Worked case: "a.xlsx" chosen under filter 2 ends in "xlsx", not ".xls",
                        // so it becomes "a.xlsx.xls" and is handled as Excel.
                        if (fileName.Substring(fileName.Length - 4).ToLower() != ".xls")
                        {
                            fileName = fileName + ".xls";
                        }
                    }
                    break;
                case 3:
                    {
                        if (fileName.Substring(fileName.Length - 3).ToLower() != ".nc")
                        {
                            fileName = fileName + ".nc";
                        }
                    }
                    break;
                default:
                    break;
            }

            #region 填充当前导入需要的Excel数据结构类型
            // The type comes from the final extension, not the filter index; an extension matching
            // none of these cases leaves _imExType unchanged.
            switch (Path.GetExtension(fileName).ToLower())
            {
                case ".xml":
                    _imExType = ImExObjType.XML;
                    break;
                case ".nc":
                    _imExType = ImExObjType.NC;
                    break;
                case ".xls":
                case ".xlsx":
                    _imExType = ImExObjType.EXCEL;
                    break;
            }

            #endregion
          
            // This runs inside the constructor, so creating the object performs the whole import
            // or export.
            this.ProcImEx();
        }

        //设置文件导入导出对话框通用属性
        protected virtual FileDialog InitializeFileDialog()
        {
            // Because the constructor calls this virtual method, an override runs before a derived
            // class's constructor body has set its own fields.
            FileDialog fileDialog = null;
            if (isImport)
            {//导入
                fileDialog = new OpenFileDialog();
                fileDialog.Title = ResPub.EmployeeDao_Import_SelectFile;
                fileDialog.Filter = "XML files (*.xml)|*.xml";
                fileDialog.CheckPathExists = false;
                fileDialog.Filter += "|Excel files (*.xls)|*.xls";
                // Filter is a list of description|pattern pairs joined by "|", and the resource
                // text is appended directly, so it must begin with "|"; its first pair becomes
                // filter index 3.
                fileDialog.Filter += ResPub.FileFilter_NCFilter;
            }
            else
            {
                fileDialog = new SaveFileDialog();
                ((SaveFileDialog)fileDialog).CheckPathExists = true;
                fileDialog.Title = ResPub.EmployeeDao_Export_SelectFilePosition;
                fileDialog.Filter = "XML files (*.xml)|*.xml";
                // Only the save dialog gets this handler, which runs when the user confirms a
                // name, before the constructor normalises the extension.
                fileDialog.FileOk += new System.ComponentModel.CancelEventHandler(fileDialog_FileOk);//激活导出事件
                fileDialog.Filter += "|Excel files (*.xls)|*.xls";//增加导出类型为Excle
                fileDialog.Filter += ResPub.FileFilter_NCFilter;//增加导出类型为N800
            }
            fileDialog.InitialDirectory = initialDirectory;
            fileDialog.RestoreDirectory = true;
            return fileDialog;
        }

        //保存Excel文件时删除已存在的同名文件
        private void fileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This tests Contains, not the extension: any name holding ".xls", such as "a.xlsx",
            // is deleted before the export writes, while a name that only gets ".xls" appended
            // later is not.
            if ((sender is SaveFileDialog) && (sender as SaveFileDialog).FileName.ToLower().Contains(".xls"))
            {
                File.Delete((sender as SaveFileDialog).FileName);
            }
        }


        /// <summary>
        /// 执行导入导出操作
        /// </summary>
        private void ProcImEx()
        {
             totalCount = 0;	// 已处理记录数
             successCount = 0;	// 成功导入记录数
            // The progress form is obtained here and released in finally whether the operation
            // returns, is cancelled or throws; the -1 cancel result is discarded.
            ProgressbarForm progress = MainForm.GetProgressbarForm(parentForm, "");
            try
            {
                // 利用工厂类创建导入导出对象
                if (isImport)
                {
                    ImExManager.GetImExObj(_imExType).ImportFromObj(fileName, ref totalCount, ref successCount, progress);
                }
                else
                {
                    ImExManager.GetImExObj(_imExType).ExportListToObj(rcdList, fileName, ref successCount, progress);
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            finally
            {
                MainForm.Dispose_ProgressbarForm(parentForm, progress);
            }
        }

        /// <summary>
        /// Same factory dispatch without a dialog; the caller owns the progress form and its
        /// disposal, and the counts are local, so they are discarded.
        /// </summary>
        public static void ProcImEx(List<RcdExpStruct> rcdList, string fileName, bool isImport, ImExObjType _imExType, ProgressbarForm progress)
        {
            int totalCount = 0;	// 已处理记录数
            int successCount = 0;	// 成功导入记录数
            if (isImport)
            {
                ImExManager.GetImExObj(_imExType).ImportFromObj(fileName, ref totalCount, ref successCount, progress);
            }
            else
            {
                ImExManager.GetImExObj(_imExType).ExportListToObj(rcdList, fileName, ref successCount, progress);
            }
        }
        /// <summary>
        /// Calls the RcdDailyExp overload of the object the factory returns for _imExType.
        /// </summary>
        public static void ProcDailyExport(List<RcdDailyExp> rcdList, string fileName, ImExObjType _imExType, ProgressbarForm progress)
        {
            int successCount = 0;	// 成功导入记录数
            ImExManager.GetImExObj(_imExType).ExportListToObj(rcdList, fileName, ref successCount, progress);
        }
    }
}
