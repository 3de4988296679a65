/*
 * Reads and writes punch records as tab-separated text lines holding employee code, date and time,
 * one record per line. Import sends each parsed line to the remote record store through Rcd_Add.
 * It counts lines with too few fields or an unreadable time, and lines the store reports as not
 * added, then shows a summary message box. Export writes one line per RcdExpStruct and splits its
 * RcdTime text at fixed positions. Both directions update the optional progress form and return -1
 * once it is cancelled, 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Brilator.KMS.Utils.RcdImExport;
using System.IO;
using Brilator.KMS.Model.UserManager;
using Brilator.KMS.Domain;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// N800打卡记录文件导入导出
    /// </summary>
    public class NcImExport : IRcdImportExport
    {
        /// <summary>
        /// Set to NC by the constructor and only read back through ImExRcdType.
        /// </summary>
        private ImExObjType objType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NcImExport()
        {
            this.objType = ImExObjType.NC;
        }

        /// <summary>
        /// 导入导出记录类型
        /// </summary>
        public ImExObjType ImExRcdType
        {
            get { return this.objType; }
        }

        /// <summary>
        /// 导入方法
        /// </summary>
        /// <param name="fileName">数据文件名</param>
        /// <param name="totalCount">已处理记录数</param>
        /// <param name="successCount">成功导入记录数</param>
        /// <returns></returns>
        public int ImportFromObj(string fileName, ref int totalCount, ref int successCount, ProgressbarForm progress)
        {
            // The lines as ExportListToObj writes them: employee code, date and time, separated by tabs.
            List<string> lines = new List<string>();
            // The whole file is read as UTF-8 before any record is sent, the same encoding the
            // export writes.
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                // Blank or whitespace-only lines are dropped here, so they count neither toward
                // totalCount nor as errors.
                if (line.Trim() != "")
                {
                    lines.Add(line);
                }
            }
            totalCount = lines.Count;
            // totalCount is the number of non-blank lines; with none, the bad-file hint is shown
            // and 0 returned without touching successCount.
            if (totalCount == 0)
            {
                System.Windows.Forms.MessageBox.Show(ResPub.Rcd_ErrorRcdFile, ResPub.Hint, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return 0;
            }
            int errorTimeCount = 0;	// 解析时间出错打卡记录数量
            int colNum = 0;
            int repeatCount = 0;	// 重复打卡记录数量
            uint progressCount = 0;
            foreach (string line in lines)
            {
                string[] fields = line.Split('\t');
                // The employee is found by his code, as the XML import finds him.
                RcdInfo rcdModel = new RcdInfo();
                rcdModel.EmployeeCode = fields[0];

                // 进度条处理
                string strAbove = string.Format(ResPub.RcdImp_MessageAbove, progressCount, totalCount);
                string strDown = string.Format(ResPub.RcdImp_MessageDown, rcdModel.EmployeeCode, errorTimeCount, repeatCount, colNum);
                if (progress != null)
                {
                    // Cancel is checked once per line; records already passed to Rcd_Add stay
                    // stored and -1 is returned.
                    if (progress.Cancel)
                        return -1;
                    // Progress is reported before the counter moves, so the first call shows 0 of
                    // totalCount.
                    progress.FuncProgress((uint)totalCount, progressCount, strAbove, strDown);
                }
                progressCount++;

                DateTime cardTime;
                // Split always yields at least one element, so fields[0] above is readable; this
                // length check guards fields[1] and fields[2], which are rejoined with a space, so
                // a line "E1<tab>D<tab>T" is parsed as "D T".
                if (fields.Length < 3 || !DateTime.TryParse(fields[1] + " " + fields[2], out cardTime))
                {
                    errorTimeCount++;
                    continue;
                }
                rcdModel.RcdTime = cardTime;
                // successCount counts every line whose time parsed, including lines the store then
                // reports as not added; repeatCount tracks those separately.
                successCount = successCount + 1;

                // 添加打卡记录入库
                bool isAddSuccessfully;
                ((Brilator.KMS.Remoting.IRcdDao)Login_Out.Login.remoteServer).Rcd_Add(rcdModel, false, MainForm.onlineUser, out isAddSuccessfully);
                if (!isAddSuccessfully)
                {
                    repeatCount++;
                }
            }
            if (progress != null)
            {
                // A final call with empty texts leaves the bar at totalCount.
                progress.FuncProgress((uint)totalCount, progressCount, "", "");
            }
            string message = string.Format(ResPub.RcdExp_Message, totalCount, errorTimeCount, repeatCount, successCount);
            System.Windows.Forms.MessageBox.Show(message, ResPub.Hint, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return 0;
        }

        /// <summary>
        /// 导出列表到n的文档
        /// </summary>
        /// <param name="rcdInfoList"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int ExportListToObj(List<RcdDailyExp> rcdInfoList, string fileName, ref int successCount, ProgressbarForm progress)
        {
            return 0;
        }
        public int ExportListToObj(List<RcdExpStruct> rcdStructList, string fileName, ref int successCount, ProgressbarForm progress)
        {
            // append false truncates an existing file; the finally block closes the writer on
            // every exit, including the -1 cancel return, so the lines written before it remain in
            // the file.
            StreamWriter wrinter = new StreamWriter(fileName, false, Encoding.UTF8);
            try
            {
            uint i = 0;
            foreach (RcdExpStruct rcdInfo in rcdStructList)
            {
                i++;
                if (progress != null)
                {
                    if (progress.Cancel)
                    {
                        return -1;
                    }
                    progress.FuncProgress((uint)rcdStructList.Count, i, i.ToString() + "/" + rcdStructList.Count.ToString(), "");
                }

                wrinter.Write(rcdInfo.EmployeeCode);
                wrinter.Write("\t");
                // RcdTime needs at least 11 characters: the first 10 become the date field, the
                // character at index 10 is dropped and the rest becomes the time field, so a
                // 19-character text gives 10 and 8 characters.
                wrinter.Write(rcdInfo.RcdTime.Substring(0, 10));
                wrinter.Write("\t");
                wrinter.Write(rcdInfo.RcdTime.Substring(11));
                // Lines end with CRLF written explicitly, whatever the writer's NewLine setting
                // is.
                wrinter.Write("\r\n");
            }

            wrinter.Flush();
            return 0;
            }
            finally
            {
                wrinter.Close();
            }
        }


        
    }
}
