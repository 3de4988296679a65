namespace Brilator.KMS.MCA.Shift.UserInterface
{
    partial class FrmAtt_OverTimeAudit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAtt_OverTimeAudit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_info = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lv_att = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.sbtn_close = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_allunconfirm = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_allconfirm = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_unconfirm = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_confirm = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.lbl_info);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // lbl_info
            // 
            resources.ApplyResources(this.lbl_info, "lbl_info");
            this.lbl_info.AccessibleDescription = null;
            this.lbl_info.AccessibleName = null;
            this.lbl_info.Font = null;
            this.lbl_info.Name = "lbl_info";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.lv_att);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // lv_att
            // 
            resources.ApplyResources(this.lv_att, "lv_att");
            this.lv_att.AccessibleDescription = null;
            this.lv_att.AccessibleName = null;
            this.lv_att.BackgroundImage = null;
            this.lv_att.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lv_att.Font = null;
            this.lv_att.FullRowSelect = true;
            this.lv_att.GridLines = true;
            this.lv_att.HideSelection = false;
            this.lv_att.Name = "lv_att";
            this.lv_att.SmallImageList = this.imageList1;
            this.lv_att.UseCompatibleStateImageBehavior = false;
            this.lv_att.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.sbtn_close);
            this.panel3.Controls.Add(this.sbtn_allunconfirm);
            this.panel3.Controls.Add(this.sbtn_allconfirm);
            this.panel3.Controls.Add(this.sbtn_unconfirm);
            this.panel3.Controls.Add(this.sbtn_confirm);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // sbtn_close
            // 
            resources.ApplyResources(this.sbtn_close, "sbtn_close");
            this.sbtn_close.AccessibleDescription = null;
            this.sbtn_close.AccessibleName = null;
            this.sbtn_close.BackgroundImage = null;
            this.sbtn_close.Name = "sbtn_close";
            this.sbtn_close.Click += new System.EventHandler(this.sbtn_close_Click);
            // 
            // sbtn_allunconfirm
            // 
            resources.ApplyResources(this.sbtn_allunconfirm, "sbtn_allunconfirm");
            this.sbtn_allunconfirm.AccessibleDescription = null;
            this.sbtn_allunconfirm.AccessibleName = null;
            this.sbtn_allunconfirm.BackgroundImage = null;
            this.sbtn_allunconfirm.Name = "sbtn_allunconfirm";
            this.sbtn_allunconfirm.Click += new System.EventHandler(this.sbtn_allunconfirm_Click);
            // 
            // sbtn_allconfirm
            // 
            resources.ApplyResources(this.sbtn_allconfirm, "sbtn_allconfirm");
            this.sbtn_allconfirm.AccessibleDescription = null;
            this.sbtn_allconfirm.AccessibleName = null;
            this.sbtn_allconfirm.BackgroundImage = null;
            this.sbtn_allconfirm.Name = "sbtn_allconfirm";
            this.sbtn_allconfirm.Click += new System.EventHandler(this.sbtn_allconfirm_Click);
            // 
            // sbtn_unconfirm
            // 
            resources.ApplyResources(this.sbtn_unconfirm, "sbtn_unconfirm");
            this.sbtn_unconfirm.AccessibleDescription = null;
            this.sbtn_unconfirm.AccessibleName = null;
            this.sbtn_unconfirm.BackgroundImage = null;
            this.sbtn_unconfirm.Name = "sbtn_unconfirm";
            this.sbtn_unconfirm.Click += new System.EventHandler(this.sbtn_unconfirm_Click);
            // 
            // sbtn_confirm
            // 
            resources.ApplyResources(this.sbtn_confirm, "sbtn_confirm");
            this.sbtn_confirm.AccessibleDescription = null;
            this.sbtn_confirm.AccessibleName = null;
            this.sbtn_confirm.BackgroundImage = null;
            this.sbtn_confirm.Name = "sbtn_confirm";
            this.sbtn_confirm.Click += new System.EventHandler(this.sbtn_confirm_Click);
            // 
            // FrmAtt_OverTimeAudit
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAtt_OverTimeAudit";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton sbtn_close;
        private DevExpress.XtraEditors.SimpleButton sbtn_allunconfirm;
        private DevExpress.XtraEditors.SimpleButton sbtn_allconfirm;
        private DevExpress.XtraEditors.SimpleButton sbtn_unconfirm;
        private DevExpress.XtraEditors.SimpleButton sbtn_confirm;
        private System.Windows.Forms.ListView lv_att;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ImageList imageList1;

        #endregion
    }
}
