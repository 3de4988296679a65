/*
 * A panel that lists administrator records read from a terminal's file, each with a check box, and
 * writes the ticked ones to the remote server. AddListViewItems fills the list and ticks every
 * row. SaveCheckedAdministrators sends each ticked row's DevAdminInfo through DevAdmin_Modify,
 * unticks the row and writes one log entry for the whole batch. The select-all box only pushes its
 * own state onto the rows; ticking rows by hand never changes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// 设备管理员存入数据库 (administrators read from a terminal's file, the checked ones saved on the
    /// server): one whose code is stored replaces the stored one.
    /// </summary>
    public class ChooseAdm2DB : UserControl
    {
        private Label label_Hint;
        private CheckBox checkBox_All;
        private Button button_Save;
        /// <summary>
        /// 文件中的管理员: each row's Tag is its DevAdminInfo, the checked rows are saved
        /// </summary>
        public ListView listViewAdm;
        private ColumnHeader hAdmCode;
        private ColumnHeader hAdmName;
        private ColumnHeader hAdmType;
        private ColumnHeader hDevType;

        public ChooseAdm2DB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出管理员, all checked
        /// </summary>
        public void AddListViewItems(List<DevAdminInfo> admList)
        {
            this.listViewAdm.BeginUpdate();
            foreach (DevAdminInfo adm in admList)
            {
                // Rows are appended, not replaced, so a second call adds its administrators below
                // the existing rows.
                ListViewItem lvi = this.listViewAdm.Items.Add(StaticMetods.ei2AdmListView(adm));
                lvi.Checked = true;
            }
            this.listViewAdm.EndUpdate();
            // Setting Checked in code raises no Click event, so checkBox_All_Click does not run
            // again here.
            this.checkBox_All.Checked = true;
        }

        /// <summary>
        /// 存入数据库: returns how many were saved
        /// </summary>
        public int SaveCheckedAdministrators()
        {
            int saved = 0;
            // Each row is unticked once it is sent, so a repeat Save sends only rows ticked again.
            // If a server call throws, the loop stops: earlier rows are already saved and no log
            // entry is written.
            foreach (ListViewItem lvi in this.listViewAdm.CheckedItems)
            {
                Login.remoteServer.DevAdmin_Modify((DevAdminInfo)lvi.Tag);
                saved++;
                lvi.Checked = false;
            }
            // The log line is written even when saved is 0. That can only happen when this method
            // is called directly, because the button handler refuses an empty selection first.
            Login.remoteServer.Log_Add(new SysLogItem(SysLogType.OperationLog, string.Format(ResPub.Dev_AdmSaved, saved), MainForm.onlineUser.AdminName));
            return saved;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            if (this.listViewAdm.CheckedItems.Count == 0)
            {
                MessageBox.Show(ResPub.UploadAdm_NoAdm, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int saved = SaveCheckedAdministrators();
            MessageBox.Show(string.Format(ResPub.Dev_AdmSaved, saved), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Click fires after the box toggles, so its new state is copied onto every row, ticking or
        /// unticking all of them.
        /// </summary>
        private void checkBox_All_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in this.listViewAdm.Items)
            {
                lvi.Checked = this.checkBox_All.Checked;
            }
        }

        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.checkBox_All = new CheckBox();
            this.button_Save = new Button();
            this.listViewAdm = new ListView();
            this.hAdmCode = new ColumnHeader();
            this.hAdmName = new ColumnHeader();
            this.hAdmType = new ColumnHeader();
            this.hDevType = new ColumnHeader();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label_Hint.Location = new Point(3, 3);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(434, 30);
            this.label_Hint.Text = ResPub.Dev_ChooseAdm2DBHint;
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new Point(3, 38);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.Text = ResPub.Dev_SelectAll;
            this.checkBox_All.Click += new EventHandler(this.checkBox_All_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_Save.Location = new Point(317, 34);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new Size(120, 25);
            this.button_Save.Text = ResPub.Dev_Save2DB;
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            // 
            // listViewAdm
            // 
            this.listViewAdm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewAdm.CheckBoxes = true;
            this.listViewAdm.Columns.AddRange(new ColumnHeader[] { this.hAdmCode, this.hAdmName, this.hAdmType, this.hDevType });
            this.listViewAdm.FullRowSelect = true;
            this.listViewAdm.GridLines = true;
            this.listViewAdm.Location = new Point(3, 64);
            this.listViewAdm.Name = "listViewAdm";
            this.listViewAdm.Size = new Size(434, 233);
            this.listViewAdm.View = View.Details;
            this.hAdmCode.Text = ResPub.Dev_AdmCode;
            this.hAdmCode.Width = 90;
            this.hAdmName.Text = ResPub.Dev_AdmName;
            this.hAdmName.Width = 120;
            this.hAdmType.Text = ResPub.Dev_AdmType;
            this.hAdmType.Width = 90;
            this.hDevType.Text = ResPub.EmployeeDao_EmployeeFileName_DevType;
            this.hDevType.Width = 100;
            // 
            // ChooseAdm2DB
            // 
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.checkBox_All);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.listViewAdm);
            this.Name = "ChooseAdm2DB";
            this.Size = new Size(440, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
