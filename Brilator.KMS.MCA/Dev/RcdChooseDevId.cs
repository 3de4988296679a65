/*
 * Dialog that lets the user pick one device from a supplied list, then imports records parsed from
 * a file to the remote server under that device. The import button starts a BackgroundWorker and
 * shows the shared progress form modally. The worker parses the file, adds each record and reports
 * progress through that form. The completion handler then logs and shows the counts and disposes
 * the progress form. The filename and progressbarForm fields are shared between the UI thread and
 * the worker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using System.ComponentModel;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Dev
{
    public partial class RcdChooseDevId : Hangul_Form
    {
        private string filename;
        private ProgressbarForm progressbarForm;

        public RcdChooseDevId(string filename,List<Brilator.KMS.Types.DevInfoEx> devList)
        {
            InitializeComponent();
            this.filename = filename;
            DevStruct dev;
            // Each device becomes a DevStruct item, so the combo box lists devices by their
            // numeric ID through DevStruct.ToString.
            foreach (var item in devList)
            {
                dev = new DevStruct();
                dev.devID = item.DevID;
                dev.devType = item.DevType;
                cbDevIds.Items.Add(dev);
            }
        }

        private void btnImp_Click(object sender, EventArgs e)
        {
            //检查控件是否合法
            if (cbDevIds.SelectedIndex < 0)
            {
                // With no device chosen, the label turns red and the method returns without
                // starting an import.
                label1.ForeColor = System.Drawing.Color.Red;
                cbDevIds.Focus();
                return;
            }

            using (BackgroundWorker bw = new BackgroundWorker())
            {
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                progressbarForm = ProgressbarForm._ProgressbarForm;
                // The selected DevStruct is passed as the worker argument, so the worker never
                // touches the combo box.
                bw.RunWorkerAsync(cbDevIds.SelectedItem);
                // ShowDialog blocks until the progress form closes, and only then does this dialog
                // close and dispose itself.
                progressbarForm.ShowDialog();
            }
            base.Close();
            base.Dispose();
        }

        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            DevStruct dev = (DevStruct)e.Argument;
            List<RcdInfo> rcdInfoPatch = HdcpParser.ParseFileToRcdInfoList(dev.devID, dev.devType, this.filename, this.progressbarForm);
            if (rcdInfoPatch == null || rcdInfoPatch.Count == 0)
            {
                // A null or empty parse result stops the import before any record is sent, and
                // this exception reaches the completion handler as e.Error.
                throw new Exception(string.Format(ResPub.Tip_NoRcdExitst,this.filename));
            }

            try
            {
                bool flag;
                uint realCount=(uint)rcdInfoPatch.Count;
                uint maxCount = (uint)rcdInfoPatch.Count;
                uint num = 0;
                int i;
                RcdInfo rcdInfo;
                for (i = 0; i < rcdInfoPatch.Count;i++)
                {
                    rcdInfo = rcdInfoPatch[i];
                    if (this.progressbarForm != null)
                    {
                        if (this.progressbarForm.Cancel)
                        {
                            // On cancel, the result pairs the records processed so far (num) with
                            // the ones kept (i, which went down by one for each rejected record).
                            e.Result = new List<object>() { (int)num,i};                            
                            return;
                        }
                        // num++ passes the old value as the position while the text uses the new
                        // value, so the first of five records reports 0 with text "1/5".
                        this.progressbarForm.FuncProgress((uint)maxCount, num++, string.Concat(num, "/", (uint)maxCount), string.Format("{0}  {1}  {2}",rcdInfo.EmployeeCode,rcdInfo.EmployeeName,rcdInfo.RcdTime.ToString("yyyy-MM-dd HH:mm:ss")));
                    }
                    Login.remoteServer.Rcd_Add(rcdInfo, false, MainForm.onlineUser, out flag);
                    if (!flag)
                    {
                        // A rejected record is removed and i is stepped back, so the next record,
                        // now at the same index, is not skipped.
                        rcdInfoPatch.RemoveAt(i);
                        i--;
                    }
               }
                // A shorter list means the server rejected some records; for example, 5 parsed
                // with 2 rejected leaves 3 and shows the warning.
                if (maxCount > (uint)rcdInfoPatch.Count)
                {
                    System.Windows.Forms.MessageBox.Show("存在设备工号不合法的人员，请及时检查！");
                }
                if (this.progressbarForm != null)
                {
                    this.progressbarForm.FuncProgress((uint)realCount, (uint)realCount, string.Concat(realCount,"/", (uint)realCount), "");
                }
                // The result is [parsed count, accepted count], e.g. [5, 3], which the completion
                // handler reads back as two ints.
                e.Result = new List<object>() { (int)realCount, rcdInfoPatch.Count };
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ResPub.Tip_DownRcdFailed, this.filename, ex.Message));
            }
        }

        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    throw new Exception(e.Error.Message);
                }
                List<object> list = (List<object>)e.Result;
                int num = (int)list[0];
                int num2 = (int)list[1];
                Login.remoteServer.Log_Add(new SysLogItem(SysLogType.OperationLog, string.Format(ResPub.DevTip_DownRcdSuccess, this.filename, num, num2), MainForm.onlineUser.AdminName));
                MessageBox.Show(string.Format(ResPub.DevTip_DownRcdSuccess, this.filename,num, num2), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);             
            }
            finally
            {
                // Runs after both success and failure, so the progress form is released and the
                // field is cleared for the next import.
                this.progressbarForm.Dispose();
                this.progressbarForm = null;
            }
        }

        struct DevStruct
        {
            public long devID;
            public string devType;
            public override string ToString()
            {
                // The combo box shows this text, so each item appears as its device ID only.
                return this.devID.ToString();
            }
        }
   }
}
