namespace Brilator.KMS.MCA.Dev
{
    partial class FileInfoInUPan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileInfoInUPan));
            this.cbListViewCombo = new System.Windows.Forms.ComboBox();
            this.listView1 = new Brilator.KMS.Controls.Controls.ComboStyleListView();
            this.chFileName = new System.Windows.Forms.ColumnHeader();
            this.chDevId = new System.Windows.Forms.ColumnHeader();
            this.chCreateTime = new System.Windows.Forms.ColumnHeader();
            this.chFileSize = new System.Windows.Forms.ColumnHeader();
            this.chfilePath = new System.Windows.Forms.ColumnHeader();
            this.gbfileInfo = new System.Windows.Forms.GroupBox();
            this.gbfileInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbListViewCombo
            // 
            this.cbListViewCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListViewCombo.FormattingEnabled = true;
            resources.ApplyResources(this.cbListViewCombo, "cbListViewCombo");
            this.cbListViewCombo.Name = "cbListViewCombo";
            this.cbListViewCombo.Leave += new System.EventHandler(this.cbListViewCombo_Leave);
            this.cbListViewCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbListViewCombo_KeyPress);
            this.cbListViewCombo.SelectedValueChanged += new System.EventHandler(this.cbListViewCombo_SelectedValueChanged);
            // 
            // listView1
            // 
            this.listView1.AutoWithPint = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileName,
            this.chDevId,
            this.chCreateTime,
            this.chFileSize,
            this.chfilePath});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Order = System.Windows.Forms.SortOrder.None;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
            // 
            // chFileName
            // 
            resources.ApplyResources(this.chFileName, "chFileName");
            // 
            // chDevId
            // 
            resources.ApplyResources(this.chDevId, "chDevId");
            // 
            // chCreateTime
            // 
            resources.ApplyResources(this.chCreateTime, "chCreateTime");
            // 
            // chFileSize
            // 
            resources.ApplyResources(this.chFileSize, "chFileSize");
            // 
            // chfilePath
            // 
            resources.ApplyResources(this.chfilePath, "chfilePath");
            // 
            // gbfileInfo
            // 
            this.gbfileInfo.Controls.Add(this.cbListViewCombo);
            this.gbfileInfo.Controls.Add(this.listView1);
            resources.ApplyResources(this.gbfileInfo, "gbfileInfo");
            this.gbfileInfo.Name = "gbfileInfo";
            this.gbfileInfo.TabStop = false;
            // 
            // FileInfoInUPan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbfileInfo);
            this.Name = "FileInfoInUPan";
            this.gbfileInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ColumnHeader chFileName;
        private System.Windows.Forms.ColumnHeader chDevId;
        private System.Windows.Forms.ColumnHeader chCreateTime;
        private System.Windows.Forms.ColumnHeader chFileSize;
        private System.Windows.Forms.ColumnHeader chfilePath;
        private System.Windows.Forms.GroupBox gbfileInfo;
        public Brilator.KMS.Controls.Controls.ComboStyleListView listView1;
        public System.Windows.Forms.ComboBox cbListViewCombo;
    }
}
