/*
 * A panel that searches the server's terminal administrators and shows the matches. Each search
 * replaces the earlier results. The Search button and Enter in the text box run the same query
 * with the untrimmed text. Every found row is pre-selected, so by default the caller takes the
 * whole result.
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
    /// 数据库中的设备管理员 (the terminal administrators kept on the server, found by code or name;
    /// the chosen rows are the ones to upload)
    /// </summary>
    public class DbAdmsBrowse : UserControl
    {
        private TextBox textBox_Find;
        private Button button_Find;
        /// <summary>
        /// 管理员列表: each row's Tag is its DevAdminInfo
        /// </summary>
        public ListView lvLocalAdm;
        private ColumnHeader hAdmCode;
        private ColumnHeader hAdmName;
        private ColumnHeader hAdmType;
        private ColumnHeader hDevType;

        public DbAdmsBrowse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查找管理员: those whose code or name contains the text (all for an empty one), all rows selected
        /// </summary>
        public void FindAdministrators(string condition)
        {
            List<DevAdminInfo> admins;
            Login.remoteServer.DevAdmin_GetByStr(condition, out admins);
            this.lvLocalAdm.BeginUpdate();
            // The list is cleared only after the server call returns, so if the call throws, the
            // previous results stay on screen.
            this.lvLocalAdm.Items.Clear();
            foreach (DevAdminInfo adm in admins)
            {
                ListViewItem lvi = this.lvLocalAdm.Items.Add(StaticMetods.ei2AdmListView(adm));
                // The chosen rows are marked by selection, not check boxes. HideSelection is off,
                // so the selection stays visible when focus leaves the list.
                lvi.Selected = true;
            }
            this.lvLocalAdm.EndUpdate();
        }

        private void button_Find_Click(object sender, EventArgs e)
        {
            FindAdministrators(this.textBox_Find.Text);
        }

        private void textBox_Find_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter, seen here as a carriage return, runs the search. Other keys type into
            // the box as usual.
            if (e.KeyChar == '\r')
            {
                FindAdministrators(this.textBox_Find.Text);
            }
        }

        private void InitializeComponent()
        {
            this.textBox_Find = new TextBox();
            this.button_Find = new Button();
            this.lvLocalAdm = new ListView();
            this.hAdmCode = new ColumnHeader();
            this.hAdmName = new ColumnHeader();
            this.hAdmType = new ColumnHeader();
            this.hDevType = new ColumnHeader();
            this.SuspendLayout();
            // 
            // textBox_Find
            // 
            this.textBox_Find.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox_Find.Location = new Point(3, 4);
            this.textBox_Find.Name = "textBox_Find";
            this.textBox_Find.Size = new Size(300, 21);
            this.textBox_Find.KeyPress += new KeyPressEventHandler(this.textBox_Find_KeyPress);
            // 
            // button_Find
            // 
            this.button_Find.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_Find.Location = new Point(309, 2);
            this.button_Find.Name = "button_Find";
            this.button_Find.Size = new Size(78, 25);
            this.button_Find.Text = ResPub.Btn_Search;
            this.button_Find.Click += new EventHandler(this.button_Find_Click);
            // 
            // lvLocalAdm
            // 
            this.lvLocalAdm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvLocalAdm.Columns.AddRange(new ColumnHeader[] { this.hAdmCode, this.hAdmName, this.hAdmType, this.hDevType });
            this.lvLocalAdm.FullRowSelect = true;
            this.lvLocalAdm.GridLines = true;
            this.lvLocalAdm.HideSelection = false;
            this.lvLocalAdm.Location = new Point(3, 31);
            this.lvLocalAdm.Name = "lvLocalAdm";
            this.lvLocalAdm.Size = new Size(384, 216);
            this.lvLocalAdm.View = View.Details;
            this.hAdmCode.Text = ResPub.Dev_AdmCode;
            this.hAdmCode.Width = 90;
            this.hAdmName.Text = ResPub.Dev_AdmName;
            this.hAdmName.Width = 110;
            this.hAdmType.Text = ResPub.Dev_AdmType;
            this.hAdmType.Width = 80;
            this.hDevType.Text = ResPub.EmployeeDao_EmployeeFileName_DevType;
            this.hDevType.Width = 90;
            // 
            // DbAdmsBrowse
            // 
            this.Controls.Add(this.textBox_Find);
            this.Controls.Add(this.button_Find);
            this.Controls.Add(this.lvLocalAdm);
            this.Name = "DbAdmsBrowse";
            this.Size = new Size(390, 250);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
