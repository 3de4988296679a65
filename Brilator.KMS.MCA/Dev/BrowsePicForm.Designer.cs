namespace Brilator.KMS.MCA.Dev
{
    partial class BrowsePicForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowsePicForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.treeViewDev = new System.Windows.Forms.TreeView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblDevTip = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataViewImages = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblNumImages = new System.Windows.Forms.Label();
            this.cboNumImages = new System.Windows.Forms.ComboBox();
            this.lblImageScale = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarImageSize = new System.Windows.Forms.TrackBar();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lblPicTip = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPageInfo = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.btnNextImages = new System.Windows.Forms.Button();
            this.btnPreviousImages = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDirTip = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewImages)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Font = null;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AccessibleDescription = null;
            this.tableLayoutPanel2.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackgroundImage = null;
            this.tableLayoutPanel2.Controls.Add(this.treeViewDev, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel2.Font = null;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // treeViewDev
            // 
            this.treeViewDev.AccessibleDescription = null;
            this.treeViewDev.AccessibleName = null;
            resources.ApplyResources(this.treeViewDev, "treeViewDev");
            this.treeViewDev.BackgroundImage = null;
            this.treeViewDev.Font = null;
            this.treeViewDev.FullRowSelect = true;
            this.treeViewDev.HideSelection = false;
            this.treeViewDev.Name = "treeViewDev";
            this.treeViewDev.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewDev_NodeMouseClick);
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = null;
            this.panel5.AccessibleName = null;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackgroundImage = null;
            this.panel5.Controls.Add(this.lblDevTip);
            this.panel5.Font = null;
            this.panel5.Name = "panel5";
            // 
            // lblDevTip
            // 
            this.lblDevTip.AccessibleDescription = null;
            this.lblDevTip.AccessibleName = null;
            resources.ApplyResources(this.lblDevTip, "lblDevTip");
            this.lblDevTip.Font = null;
            this.lblDevTip.Name = "lblDevTip";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.dataViewImages, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Font = null;
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(200, 185);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // dataViewImages
            // 
            this.dataViewImages.AccessibleDescription = null;
            this.dataViewImages.AccessibleName = null;
            this.dataViewImages.AllowUserToAddRows = false;
            this.dataViewImages.AllowUserToDeleteRows = false;
            this.dataViewImages.AllowUserToOrderColumns = true;
            resources.ApplyResources(this.dataViewImages, "dataViewImages");
            this.dataViewImages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataViewImages.BackgroundImage = null;
            this.dataViewImages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataViewImages.ColumnHeadersVisible = false;
            this.dataViewImages.Font = null;
            this.dataViewImages.Name = "dataViewImages";
            this.dataViewImages.RowHeadersVisible = false;
            this.dataViewImages.RowTemplate.Height = 23;
            this.dataViewImages.ShowCellErrors = false;
            this.dataViewImages.ShowEditingIcon = false;
            this.dataViewImages.ShowRowErrors = false;
            this.dataViewImages.Resize += new System.EventHandler(this.dataViewImages_Resize);
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.lblNumImages);
            this.panel4.Controls.Add(this.cboNumImages);
            this.panel4.Controls.Add(this.lblImageScale);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.trackBarImageSize);
            this.panel4.Controls.Add(this.trackBar1);
            this.panel4.Controls.Add(this.lblPicTip);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // lblNumImages
            // 
            this.lblNumImages.AccessibleDescription = null;
            this.lblNumImages.AccessibleName = null;
            resources.ApplyResources(this.lblNumImages, "lblNumImages");
            this.lblNumImages.Font = null;
            this.lblNumImages.Name = "lblNumImages";
            // 
            // cboNumImages
            // 
            this.cboNumImages.AccessibleDescription = null;
            this.cboNumImages.AccessibleName = null;
            resources.ApplyResources(this.cboNumImages, "cboNumImages");
            this.cboNumImages.BackgroundImage = null;
            this.cboNumImages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumImages.Font = null;
            this.cboNumImages.FormattingEnabled = true;
            this.cboNumImages.Items.AddRange(new object[] {
            resources.GetString("cboNumImages.Items"),
            resources.GetString("cboNumImages.Items1"),
            resources.GetString("cboNumImages.Items2"),
            resources.GetString("cboNumImages.Items3"),
            resources.GetString("cboNumImages.Items4"),
            resources.GetString("cboNumImages.Items5"),
            resources.GetString("cboNumImages.Items6"),
            resources.GetString("cboNumImages.Items7"),
            resources.GetString("cboNumImages.Items8"),
            resources.GetString("cboNumImages.Items9"),
            resources.GetString("cboNumImages.Items10"),
            resources.GetString("cboNumImages.Items11")});
            this.cboNumImages.Name = "cboNumImages";
            this.cboNumImages.SelectedIndexChanged += new System.EventHandler(this.cboNumImages_SelectedIndexChanged);
            // 
            // lblImageScale
            // 
            this.lblImageScale.AccessibleDescription = null;
            this.lblImageScale.AccessibleName = null;
            resources.ApplyResources(this.lblImageScale, "lblImageScale");
            this.lblImageScale.Font = null;
            this.lblImageScale.Name = "lblImageScale";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // trackBarImageSize
            // 
            this.trackBarImageSize.AccessibleDescription = null;
            this.trackBarImageSize.AccessibleName = null;
            resources.ApplyResources(this.trackBarImageSize, "trackBarImageSize");
            this.trackBarImageSize.BackgroundImage = null;
            this.trackBarImageSize.Font = null;
            this.trackBarImageSize.Maximum = 5;
            this.trackBarImageSize.Name = "trackBarImageSize";
            this.trackBarImageSize.Scroll += new System.EventHandler(this.trackBarImageSize_Scroll);
            // 
            // trackBar1
            // 
            this.trackBar1.AccessibleDescription = null;
            this.trackBar1.AccessibleName = null;
            resources.ApplyResources(this.trackBar1, "trackBar1");
            this.trackBar1.BackgroundImage = null;
            this.trackBar1.Font = null;
            this.trackBar1.Maximum = 5;
            this.trackBar1.Name = "trackBar1";
            // 
            // lblPicTip
            // 
            this.lblPicTip.AccessibleDescription = null;
            this.lblPicTip.AccessibleName = null;
            resources.ApplyResources(this.lblPicTip, "lblPicTip");
            this.lblPicTip.Font = null;
            this.lblPicTip.Name = "lblPicTip";
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.AccessibleDescription = null;
            this.button2.AccessibleName = null;
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackgroundImage = null;
            this.button2.Font = null;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.lblPageInfo);
            this.panel3.Controls.Add(this.buttonCancel);
            this.panel3.Controls.Add(this.btnNextImages);
            this.panel3.Controls.Add(this.btnPreviousImages);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.AccessibleDescription = null;
            this.lblPageInfo.AccessibleName = null;
            resources.ApplyResources(this.lblPageInfo, "lblPageInfo");
            this.lblPageInfo.Font = null;
            this.lblPageInfo.Name = "lblPageInfo";
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // btnNextImages
            // 
            this.btnNextImages.AccessibleDescription = null;
            this.btnNextImages.AccessibleName = null;
            resources.ApplyResources(this.btnNextImages, "btnNextImages");
            this.btnNextImages.BackgroundImage = null;
            this.btnNextImages.Font = null;
            this.btnNextImages.Name = "btnNextImages";
            this.btnNextImages.UseVisualStyleBackColor = true;
            this.btnNextImages.Click += new System.EventHandler(this.btnNextImages_Click);
            // 
            // btnPreviousImages
            // 
            this.btnPreviousImages.AccessibleDescription = null;
            this.btnPreviousImages.AccessibleName = null;
            resources.ApplyResources(this.btnPreviousImages, "btnPreviousImages");
            this.btnPreviousImages.BackgroundImage = null;
            this.btnPreviousImages.Font = null;
            this.btnPreviousImages.Name = "btnPreviousImages";
            this.btnPreviousImages.UseVisualStyleBackColor = true;
            this.btnPreviousImages.Click += new System.EventHandler(this.btnPreviousImages_Click);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.lblDirTip);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // lblDirTip
            // 
            this.lblDirTip.AccessibleDescription = null;
            this.lblDirTip.AccessibleName = null;
            resources.ApplyResources(this.lblDirTip, "lblDirTip");
            this.lblDirTip.Font = null;
            this.lblDirTip.Name = "lblDirTip";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // BrowsePicForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "BrowsePicForm";
            this.Load += new System.EventHandler(this.BrowsePicForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataViewImages)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDirTip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label lblDevTip;
        private System.Windows.Forms.Label lblPicTip;
        private System.Windows.Forms.TreeView treeViewDev;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblImageScale;
        private System.Windows.Forms.TrackBar trackBarImageSize;
        private System.Windows.Forms.Button btnNextImages;
        private System.Windows.Forms.Button btnPreviousImages;
        private System.Windows.Forms.DataGridView dataViewImages;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblNumImages;
        private System.Windows.Forms.ComboBox cboNumImages;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblPageInfo;
    }
}
