namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner.GeneralQuery
{
    partial class CommonQuery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_addrow = new System.Windows.Forms.Button();
            this.dgv_commonQuery = new System.Windows.Forms.DataGridView();
            this.hasleftBra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.calList = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.calValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.hasrightBra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.joinList = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_delall = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_commonQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_addrow
            // 
            this.btn_addrow.Location = new System.Drawing.Point(794, 12);
            this.btn_addrow.Name = "btn_addrow";
            this.btn_addrow.Size = new System.Drawing.Size(75, 23);
            this.btn_addrow.TabIndex = 0;
            this.btn_addrow.Text = "增加";
            this.btn_addrow.UseVisualStyleBackColor = true;
            this.btn_addrow.Click += new System.EventHandler(this.btn_addrow_Click);
            // 
            // dgv_commonQuery
            // 
            this.dgv_commonQuery.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_commonQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_commonQuery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hasleftBra,
            this.showColumn,
            this.calList,
            this.calValue,
            this.ValueColumn,
            this.hasrightBra,
            this.joinList});
            this.dgv_commonQuery.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_commonQuery.Location = new System.Drawing.Point(0, 2);
            this.dgv_commonQuery.Name = "dgv_commonQuery";
            this.dgv_commonQuery.RowTemplate.Height = 23;
            this.dgv_commonQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_commonQuery.Size = new System.Drawing.Size(788, 242);
            this.dgv_commonQuery.TabIndex = 1;
            this.dgv_commonQuery.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_commonQuery_CellClick);
            this.dgv_commonQuery.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_commonQuery_DataError);
            // 
            // hasleftBra
            // 
            this.hasleftBra.HeaderText = "左(";
            this.hasleftBra.Name = "hasleftBra";
            this.hasleftBra.ReadOnly = true;
            this.hasleftBra.Width = 50;
            // 
            // showColumn
            // 
            this.showColumn.HeaderText = "字段";
            this.showColumn.Name = "showColumn";
            this.showColumn.Width = 200;
            // 
            // calList
            // 
            this.calList.HeaderText = "运算符";
            this.calList.Name = "calList";
            this.calList.Width = 70;
            // 
            // calValue
            // 
            this.calValue.HeaderText = "值";
            this.calValue.Name = "calValue";
            this.calValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.calValue.Width = 200;
            // 
            // ValueColumn
            // 
            this.ValueColumn.HeaderText = "字段值";
            this.ValueColumn.Name = "valueColumn";
            // 
            // hasrightBra
            // 
            this.hasrightBra.HeaderText = "右)";
            this.hasrightBra.Name = "hasrightBra";
            this.hasrightBra.ReadOnly = true;
            this.hasrightBra.Width = 50;
            // 
            // joinList
            // 
            this.joinList.HeaderText = "连接符";
            this.joinList.Name = "joinList";
            this.joinList.Width = 70;
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(794, 62);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(75, 23);
            this.btn_del.TabIndex = 2;
            this.btn_del.Text = "删除";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(794, 114);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(794, 172);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_delall
            // 
            this.btn_delall.Location = new System.Drawing.Point(794, 221);
            this.btn_delall.Name = "btn_delall";
            this.btn_delall.Size = new System.Drawing.Size(75, 23);
            this.btn_delall.TabIndex = 6;
            this.btn_delall.Text = "删除所有";
            this.btn_delall.UseVisualStyleBackColor = true;
            this.btn_delall.Click += new System.EventHandler(this.btn_delall_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(1, 250);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(869, 160);
            this.richTextBox1.TabIndex = 7;
            this.richTextBox1.Text = "显示SQL语句";
            // 
            // CommonQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 421);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btn_delall);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.dgv_commonQuery);
            this.Controls.Add(this.btn_addrow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "CommonQuery";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通用查询条件设置";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_commonQuery)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btn_addrow;
        private System.Windows.Forms.DataGridView dgv_commonQuery;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_delall;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hasleftBra;
        private System.Windows.Forms.DataGridViewComboBoxColumn showColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn calList;
        private System.Windows.Forms.DataGridViewTextBoxColumn calValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn ValueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hasrightBra;
        private System.Windows.Forms.DataGridViewComboBoxColumn joinList;
    }
}
