/*
 * Lets an operator pick stored administrator records from a list and send them either to a
 * MANAGER.txt file in a chosen folder or straight to one or more devices. The constructor decides
 * the path: the parameterless one sets isU for file export, and the one taking a device list
 * targets those devices. On OK, the selected list items become admList and are filtered by device
 * type through HdcpParser.FilterAdmlist. ChangeOrder then moves the first supervisor to the front.
 * The total and done fields carry progress counts between btnOK_Click and Export2Dev, which writes
 * each record with DeviceOperation.SetAdministrator and logs a summary per device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Brilator.FaceID;
using Brilator.FaceID.HWDeviceOperation;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;
using ListView = System.Windows.Forms.ListView;

//UploadAdm.cs
namespace Brilator.KMS.MCA.Dev
{
    public class UploadAdm : Hangul_Form
    {
        private IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Button btnCancel;
        private Button btnOK;
        private Label lblTipAboutDevices;
        private TableLayoutPanel tableLayoutPanel1;
        private DbAdmsBrowse dbAdmsBrowse1;
        private List<DevInfoEx> diList;//设备信息，对应从哪些设备下载到本地,null表示本地导入至U盘
        /// <summary>
        /// Records taken from the Tag of each selected row in dbAdmsBrowse1, refilled on every OK
        /// click; created in the Load handler.
        /// </summary>
        private List<DevAdminInfo> admList;
        /// <summary>
        /// Progress counters shared by btnOK_Click and Export2Dev; total is the number of records
        /// to write across all targets.
        /// </summary>
        private uint total;
        private uint done;
        /// <summary>
        /// True only when the parameterless constructor ran; it selects the file-export branch in
        /// btnOK_Click.
        /// </summary>
        private bool isU;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three table rows: row 0 holds the device tip label, row 1 the administrator
        /// browser, and row 2 the buttons. Cancel closes the dialog through its DialogResult, while
        /// OK and the form's Load event are wired to handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UploadAdm));
            this.panel1 = new Panel();
            this.lblTipAboutDevices = new Label();
            this.panel2 = new Panel();
            this.dbAdmsBrowse1 = new DbAdmsBrowse();
            this.panel3 = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.lblTipAboutDevices);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.lblTipAboutDevices, "lblTipAboutDevices");
            this.lblTipAboutDevices.Name = "lblTipAboutDevices";
            this.panel2.Controls.Add(this.dbAdmsBrowse1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            resources.ApplyResources(this.dbAdmsBrowse1, "dbAdmsBrowse1");
            this.dbAdmsBrowse1.Name = "dbAdmsBrowse1";
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanel1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UploadAdm";
            base.Load += new EventHandler(this.UploadAdm2Dev_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// 无设备参数时用作U下载至本地
        /// </summary>
        public UploadAdm()
        {
            this.InitializeComponent();
            this.Text = Brilator.KMS.ResPub.Dev_UpAdm2U;

            // Collapses row 0 so the device tip label takes no space, since no devices are
            // targeted in this mode.
            this.tableLayoutPanel1.RowStyles[0].Height = 0;
            this.btnOK.Text = Brilator.KMS.ResPub.NextStep;
            isU = true;
        }

        /// <summary>
        /// 有设备参数时用作本地下载至设备
        /// </summary>
        /// <param name="diList"></param>
        public UploadAdm(List<DevInfoEx> diList)
        {
            this.InitializeComponent();
            this.diList = diList;
            // With no devices, OK stays disabled and the tip label is left empty, so no upload can
            // start.
            if ((diList == null) || (diList.Count == 0))
            {
                this.btnOK.Enabled = false;
                return;
            }
            foreach (DevInfoEx devInfoEx in diList)
            {
                // Appends one formatted entry per device, so two devices give two name/ID entries
                // in the label.
                lblTipAboutDevices.Text += String.Format(ResPub.Dev_UpDevs, devInfoEx.DevName, devInfoEx.DevID);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so UploadAdm2Dev_Load has already filled the browser before
            // the navigation call below.
            base.OnLoad(e);
            // The item name passed depends only on whether a device list was given.
            if (this.diList == null)
            {
                MainForm.PopUpForm_LinkClicked(new NavBarItem("nbidownup_barBtnUpAdm2U"), null);
            }
            else
            {
                MainForm.PopUpForm_LinkClicked(new NavBarItem("nbidownup_barBtnUpAdmMod"), null);
            }
        }

        private void UploadAdm2Dev_Load(object sender, EventArgs e)
        {
            admList = new List<Brilator.KMS.Domain.DevAdminInfo>();
            // An empty filter string is passed to the browser's search.
            dbAdmsBrowse1.FindAdministrators(String.Empty);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dbAdmsBrowse1.lvLocalAdm.SelectedItems.Count == 0)
            {
                MessageBox.Show(Brilator.KMS.ResPub.UploadAdm_NoAdm, Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            admList.Clear();
            foreach (ListViewItem ai in dbAdmsBrowse1.lvLocalAdm.SelectedItems)
            {
                Brilator.KMS.Domain.DevAdminInfo admInfo = ai.Tag as Brilator.KMS.Domain.DevAdminInfo;
                admList.Add(admInfo);
            }
            if (isU)
            {
                // The first selected record's device type is offered as the default choice.
                EmpChooseDevType empChooseDevType = new EmpChooseDevType(admList[0].DevType);
                empChooseDevType.ShowDialog();
                // A null selection means the chooser closed without a type, so nothing is
                // exported.
                if (empChooseDevType.SelectedDevTypeLocalStr == null)
                {
                    return;
                }
                // The runtime type name of the chosen device object is used as the command type,
                // both for filtering and as the key into DevTypeStrDict.
                string SelectedCmdType = StaticMetods.GetHWDevType(empChooseDevType.SelectedDevTypeLocalStr).GetType().ToString();
                List<DevAdminInfo> fadmlist = HdcpParser.FilterAdmlist(admList, SelectedCmdType);
                if ((fadmlist == null) || (fadmlist.Count == 0))
                {
                    MessageBox.Show(string.Format(Brilator.KMS.ResPub.DevTip_AdmMdlError, DevTypeReflection.DevTypeStrDict[SelectedCmdType].LocalizedDisplayStr, admList.Count), Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // When only some records fit the type, the counts are shown (e.g. 5 selected, 2
                // dropped, 3 kept) and export goes on with the kept ones.
                if (fadmlist.Count < admList.Count)
                {
                    MessageBox.Show(string.Format(Brilator.KMS.ResPub.DevTip_AdmMdlMsg, DevTypeReflection.DevTypeStrDict[SelectedCmdType].LocalizedDisplayStr, admList.Count, (admList.Count - fadmlist.Count), fadmlist.Count), Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // ChangeOrder reorders fadmlist in place, so the supervisor is written first.
                ChangeOrder(fadmlist);

                // The loop repeats only when the user declines to overwrite and then chooses to
                // retry; every other branch returns.
                while (true)
                {
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    folderBrowserDialog.Description = ResPub.EmployeeDao_ExportTxt_SelectFolderPosition;
                    folderBrowserDialog.ShowNewFolderButton = true;
                    folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
                    if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    {
                        this.Close();
                        this.Dispose();
                        return;
                    }
                    string filePath = folderBrowserDialog.SelectedPath + @"\MANAGER.txt";
                    if (File.Exists(filePath))
                    {
                        DialogResult dr = MessageBox.Show(ResPub.DB_WhetherOverwriteFile + "\r\n" + filePath, ResPub.Hint, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            try
                            {
                                // If deletion fails, a message is shown and the method returns
                                // without closing the form.
                                File.Delete(filePath);
                            }
                            catch (Exception)
                            {
                                MessageBox.Show(ResPub.DB_CannotOverwriteFile, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                        else if (dr == DialogResult.No)
                        {
                            DialogResult dr1 = MessageBox.Show(ResPub.DB_Retry, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (dr1 == DialogResult.Cancel)
                            {
                                this.Close();
                                this.Dispose();
                                return;
                            }
                            continue;
                        }
                        else
                        {
                            this.Close();
                            this.Dispose();
                            return;
                        }
                    }
                    ProgressbarForm progress = null;
                    progress = MainForm.GetProgressbarForm(this, "");
                    total = (uint)fadmlist.Count;
                    done = 0;

                    try
                    {
                        // Code page 65001 is UTF-8, used when the device type reports UTF-8
                        // support; otherwise the code page comes from
                        // PublicStaticMethod.GetLanguage.
                        int language = 936;
                        if (DevTypeReflection.DevTypeStrDict[SelectedCmdType].CanSupportUTF8)
                        {
                            language = 65001;
                        }
                        else
                        {
                            language = PublicStaticMethod.GetLanguage();
                        }
                        // The writer opens with append set to false, so an existing file is
                        // truncated.
                        using (StreamWriter swt = new StreamWriter(filePath, false, Encoding.GetEncoding(language)))
                        {
                            foreach (DevAdminInfo file in fadmlist)
                            {
                                // On cancel, the message reports how many of total were written;
                                // the using block still closes the file with those lines kept.
                                if (progress.Cancel)
                                {
                                    MessageBox.Show(string.Format(ResPub.DevTip_ExportAdmInfo, total, done), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // Each record becomes one command string followed by a line break.
                                progress.FuncProgress(total, done++, done + "/" + total, string.Format(ResPub.Dev_Up2UProgressDes, file.DevAdminName, file.DevAdminCode, filePath));
                                swt.Write(HdcpParser.AdmInfoToCmdString(SelectedCmdType, file, true));
                                swt.WriteLine();
                            }
                            progress.FuncProgress(total, done, done + "/" + total, ResPub.Progress_ExportSuccess);
                        }
                    }
                    catch (Exception ee)
                    {
                        throw ee;
                    }
                    finally
                    {
                        MainForm.Dispose_ProgressbarForm(this, progress);
                    }
                    this.Close();
                    this.Dispose();
                    return;
                }
            }
            else
            {
                // Every target device is filtered against the type of the first device in the
                // list.
                string freeType = diList[0].DevType.ToString();
                List<DevAdminInfo> fadmlist = HdcpParser.FilterAdmlist(admList, freeType);
                if ((fadmlist == null) || (fadmlist.Count == 0))
                {
                    MessageBox.Show(string.Format(ResPub.DevTip_AdmMdlError, DevTypeReflection.DevTypeStrDict[freeType].LocalizedDisplayStr, admList.Count), Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (fadmlist.Count < admList.Count)
                {
                    MessageBox.Show(string.Format(ResPub.DevTip_AdmMdlMsg, DevTypeReflection.DevTypeStrDict[freeType].LocalizedDisplayStr, admList.Count, (admList.Count - fadmlist.Count), fadmlist.Count), Brilator.KMS.ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                ChangeOrder(fadmlist);
                ProgressbarForm progress = null;
                progress = MainForm.GetProgressbarForm(this, "");
                try
                {
                    // The progress range covers every record on every device, e.g. 3 records × 2
                    // devices gives 6.
                    total = (uint)(fadmlist.Count * diList.Count);
                    done = 0;
                    for (int i = 0; i < diList.Count; i++)
                    {
                        // Cancel is checked before each device; devices already processed keep
                        // their records.
                        if (progress.Cancel)
                        {
                            return;
                        }
                        Export2Dev(diList[i], fadmlist, progress, done++);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    MainForm.Dispose_ProgressbarForm(this, progress);
                }
            }
        }

        /// <summary>
        /// Writes each record to one device in order and counts successes. The first exception ends
        /// the loop and is swallowed, so the rest count as failed. For example, with 5 records
        /// failing on the third, the result is 2 succeeded and 3 failed.
        /// </summary>
        private void Export2Dev(DevInfoEx di, List<DevAdminInfo> admList, ProgressbarForm progress, uint done)
        {
            int admSuccess = 0;
            try
            {
                foreach (DevAdminInfo each in admList)
                {
                    // A null progress form is tolerated; records are then written without progress
                    // or cancel checks.
                    if (progress != null)
                    {
                        if (progress.Cancel)
                        {
                            return;
                        }
                        progress.FuncProgress(total, done++, done + "/" + total, String.Format(Brilator.KMS.ResPub.Dev_UpDevProgressDes, each.DevAdminName, each.DevAdminCode, di.DevName, di.DevID));
                    }
                    DeviceOperation.SetAdministrator(di, each);
                    admSuccess += 1;
                }
                if (progress != null)
                {
                    progress.FuncProgress(total, done, done + "/" + total, Brilator.KMS.ResPub.Progress_ExportSuccess);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on success, failure, and cancel alike: it adds a Modify log entry under the
                // online user's name and shows a message with the same counts, once per device.
                Login.remoteServer.Log_Add(new SysLogItem(SysLogType.Modify, String.Format(ResPub.Dev_UpAdmFail, di.DevID, admList.Count, admSuccess, admList.Count - admSuccess), MainForm.onlineUser.AdminName));
                MessageBox.Show(String.Format(ResPub.Dev_UpAdmFail, di.DevID, admList.Count, admSuccess, admList.Count - admSuccess), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Moves the first MANAGER_SUPERVISOR record to index 0 and keeps the others in their
        /// order. For example, [A, B, S, C] becomes [S, A, B, C]. Nothing changes when the list is
        /// null or empty, has no supervisor, or already starts with one.
        /// </summary>
        private void ChangeOrder(List<DevAdminInfo> admList)
        {
            if ((admList == null) || (admList.Count == 0))
            {
                return;
            }
            int index = -1;
            for (int i = 0; i < admList.Count; i++)
            {
                if (admList[i].DevAdminType == Manager_TYPE.MANAGER_SUPERVISOR)
                {
                    index = i;
                    break;
                }
            }
            if (index > 0)
            {
                DevAdminInfo supervisor = admList[index];
                admList.RemoveAt(index);
                admList.Insert(0, supervisor);
            }
        }
    }
}
