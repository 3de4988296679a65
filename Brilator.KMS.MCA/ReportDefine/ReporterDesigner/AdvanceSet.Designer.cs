namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner
{
    public partial class AdvanceSet
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.ListBoxControl lbc_columns;
        private DevExpress.XtraEditors.ListBoxControl lbc_baseCol;
        private DevExpress.XtraEditors.ListBoxControl lbc_hol;
        private DevExpress.XtraEditors.ListBoxControl lbc_content;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit te_value;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 设为基本列ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设为行转列ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设为行转列内容ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit cbkIsShowWeek;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit ComboxNum;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">
        /// 是否释放托管资源
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbc_columns = new DevExpress.XtraEditors.ListBoxControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设为基本列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设为行转列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设为行转列内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbc_baseCol = new DevExpress.XtraEditors.ListBoxControl();
            this.lbc_hol = new DevExpress.XtraEditors.ListBoxControl();
            this.lbc_content = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.te_value = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cbkIsShowWeek = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ComboxNum = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)this.lbc_columns).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lbc_baseCol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lbc_hol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lbc_content).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.te_value.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cbkIsShowWeek.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ComboxNum.Properties).BeginInit();
            this.SuspendLayout();

            // lbc_columns
            this.lbc_columns.ContextMenuStrip = this.contextMenuStrip1;
            this.lbc_columns.Location = new System.Drawing.Point(12, 53);
            this.lbc_columns.Name = "lbc_columns";
            this.lbc_columns.Size = new System.Drawing.Size(202, 407);
            this.lbc_columns.TabIndex = 0;

            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                {
                    this.设为基本列ToolStripMenuItem,
                    this.设为行转列ToolStripMenuItem,
                    this.设为行转列内容ToolStripMenuItem
                });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(155, 70);

            // 设为基本列ToolStripMenuItem
            this.设为基本列ToolStripMenuItem.Name = "设为基本列ToolStripMenuItem";
            this.设为基本列ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.设为基本列ToolStripMenuItem.Text = "设为基本列";
            this.设为基本列ToolStripMenuItem.Click += new System.EventHandler(this.设为基本列ToolStripMenuItem_Click);

            // 设为行转列ToolStripMenuItem
            this.设为行转列ToolStripMenuItem.Name = "设为行转列ToolStripMenuItem";
            this.设为行转列ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.设为行转列ToolStripMenuItem.Text = "设为行转列";
            this.设为行转列ToolStripMenuItem.Click += new System.EventHandler(this.设为行转列ToolStripMenuItem_Click);

            // 设为行转列内容ToolStripMenuItem
            this.设为行转列内容ToolStripMenuItem.Name = "设为行转列内容ToolStripMenuItem";
            this.设为行转列内容ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.设为行转列内容ToolStripMenuItem.Text = "设为行转列内容";
            this.设为行转列内容ToolStripMenuItem.Click += new System.EventHandler(this.设为行转列内容ToolStripMenuItem_Click);

            // lbc_baseCol
            this.lbc_baseCol.Location = new System.Drawing.Point(220, 53);
            this.lbc_baseCol.Name = "lbc_baseCol";
            this.lbc_baseCol.Size = new System.Drawing.Size(202, 407);
            this.lbc_baseCol.TabIndex = 1;
            this.lbc_baseCol.DoubleClick += new System.EventHandler(this.lbc_baseCol_DoubleClick);

            // lbc_hol
            this.lbc_hol.Location = new System.Drawing.Point(428, 53);
            this.lbc_hol.Name = "lbc_hol";
            this.lbc_hol.Size = new System.Drawing.Size(202, 333);
            this.lbc_hol.TabIndex = 2;
            this.lbc_hol.DoubleClick += new System.EventHandler(this.lbc_hol_DoubleClick);

            // lbc_content
            this.lbc_content.Location = new System.Drawing.Point(636, 53);
            this.lbc_content.Name = "lbc_content";
            this.lbc_content.Size = new System.Drawing.Size(202, 333);
            this.lbc_content.TabIndex = 3;
            this.lbc_content.DoubleClick += new System.EventHandler(this.lbc_content_DoubleClick);

            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(12, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "报表列";

            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(220, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "基本列";

            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(430, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "行转列";

            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(636, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "行转列内容";

            // te_value
            this.te_value.Location = new System.Drawing.Point(714, 414);
            this.te_value.Name = "te_value";
            this.te_value.Size = new System.Drawing.Size(124, 21);
            this.te_value.TabIndex = 8;

            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(636, 421);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "行转列分隔符";

            // simpleButton1
            this.simpleButton1.Location = new System.Drawing.Point(636, 449);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(132, 23);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "保存";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);

            // cbkIsShowWeek
            this.cbkIsShowWeek.Location = new System.Drawing.Point(428, 401);
            this.cbkIsShowWeek.Name = "cbkIsShowWeek";
            this.cbkIsShowWeek.Properties.Caption = "是否以周显示";
            this.cbkIsShowWeek.Size = new System.Drawing.Size(202, 19);
            this.cbkIsShowWeek.TabIndex = 12;

            // labelControl6
            this.labelControl6.Location = new System.Drawing.Point(430, 446);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "每月始于";

            // labelControl7
            this.labelControl7.Location = new System.Drawing.Point(557, 446);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 14);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "号";

            // ComboxNum
            this.ComboxNum.Location = new System.Drawing.Point(484, 443);
            this.ComboxNum.Name = "ComboxNum";
            this.ComboxNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            this.ComboxNum.Size = new System.Drawing.Size(67, 21);
            this.ComboxNum.TabIndex = 16;

            // AdvanceSet
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 484);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ComboxNum);
            this.Controls.Add(this.cbkIsShowWeek);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.te_value);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbc_content);
            this.Controls.Add(this.lbc_baseCol);
            this.Controls.Add(this.lbc_hol);
            this.Controls.Add(this.lbc_columns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AdvanceSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "行转列设置";
            ((System.ComponentModel.ISupportInitialize)this.lbc_columns).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.lbc_baseCol).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lbc_hol).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lbc_content).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.te_value.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cbkIsShowWeek.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ComboxNum.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
