namespace Brilator.KMS.MCA.Dev
{
    partial class SetNameTableForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetNameTableForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ManualAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.addFromFile = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.beSelectFile = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSend = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.listViewCodeNames = new Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort(this.components);
            this.chCode = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbAdd = new System.Windows.Forms.RadioButton();
            this.rbOverwrite = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beSelectFile.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.tbCode);
            this.tabPage1.Controls.Add(this.ManualAdd);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tbName);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ManualAdd
            // 
            resources.ApplyResources(this.ManualAdd, "ManualAdd");
            this.ManualAdd.Name = "ManualAdd";
            this.ManualAdd.UseVisualStyleBackColor = true;
            this.ManualAdd.Click += new System.EventHandler(this.ManualAdd_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.addFromFile);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.beSelectFile);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // addFromFile
            // 
            resources.ApplyResources(this.addFromFile, "addFromFile");
            this.addFromFile.Name = "addFromFile";
            this.addFromFile.UseVisualStyleBackColor = true;
            this.addFromFile.Click += new System.EventHandler(this.addFromFile_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // beSelectFile
            // 
            resources.ApplyResources(this.beSelectFile, "beSelectFile");
            this.beSelectFile.Name = "beSelectFile";
            this.beSelectFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("beSelectFile.Properties.Buttons"))), resources.GetString("beSelectFile.Properties.Buttons1"), ((int)(resources.GetObject("beSelectFile.Properties.Buttons2"))), ((bool)(resources.GetObject("beSelectFile.Properties.Buttons3"))), ((bool)(resources.GetObject("beSelectFile.Properties.Buttons4"))), ((bool)(resources.GetObject("beSelectFile.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("beSelectFile.Properties.Buttons6"))), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject1)), resources.GetString("beSelectFile.Properties.Buttons7"), null, null, ((bool)(resources.GetObject("beSelectFile.Properties.Buttons8"))))});
            this.beSelectFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beSelectFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beSelectFile_ButtonClick);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Name = "panel2";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.listViewCodeNames);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // listViewCodeNames
            // 
            this.listViewCodeNames.AutoWithPint = true;
            this.listViewCodeNames.CheckBoxes = true;
            this.listViewCodeNames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCode,
            this.chName});
            resources.ApplyResources(this.listViewCodeNames, "listViewCodeNames");
            this.listViewCodeNames.FullRowSelect = true;
            this.listViewCodeNames.GridLines = true;
            this.listViewCodeNames.HideSelection = false;
            this.listViewCodeNames.Name = "listViewCodeNames";
            this.listViewCodeNames.Order = System.Windows.Forms.SortOrder.None;
            this.listViewCodeNames.UseCompatibleStateImageBehavior = false;
            this.listViewCodeNames.View = System.Windows.Forms.View.Details;
            this.listViewCodeNames.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewCodeNames_ItemChecked);
            // 
            // chCode
            // 
            resources.ApplyResources(this.chCode, "chCode");
            // 
            // chName
            // 
            resources.ApplyResources(this.chName, "chName");
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.rbAdd);
            this.panel3.Controls.Add(this.rbOverwrite);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnSend);
            this.panel3.Name = "panel3";
            // 
            // rbAdd
            // 
            resources.ApplyResources(this.rbAdd, "rbAdd");
            this.rbAdd.Name = "rbAdd";
            this.rbAdd.UseVisualStyleBackColor = true;
            // 
            // rbOverwrite
            // 
            resources.ApplyResources(this.rbOverwrite, "rbOverwrite");
            this.rbOverwrite.Checked = true;
            this.rbOverwrite.Name = "rbOverwrite";
            this.rbOverwrite.TabStop = true;
            this.rbOverwrite.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tbCode
            // 
            resources.ApplyResources(this.tbCode, "tbCode");
            this.tbCode.Name = "tbCode";
            // 
            // SetNameTableForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetNameTableForm";
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beSelectFile.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private KMS.Controls.Controls.ListViewWithColumnArrowSort listViewCodeNames;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader chCode;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button ManualAdd;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ButtonEdit beSelectFile;
        public System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.RadioButton rbAdd;
        private System.Windows.Forms.RadioButton rbOverwrite;
        private System.Windows.Forms.Button addFromFile;
    }
}
