namespace Brilator.KMS.MCA.Employee.DialogForms
{
    partial class EmployeeAddition
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Brilator.KMS.Controls.Hint_TextBox hint_TextBox__DefName;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeAddition));
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.listView_EmployeeAdditionDef = new Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_Hint = new System.Windows.Forms.Label();
            this.button_ReName = new System.Windows.Forms.Button();
            this.hint_TextBox__DefName = new Brilator.KMS.Controls.Hint_TextBox(this.components);
            this.SuspendLayout();
            // 
            // button_Add
            // 
            resources.ApplyResources(this.button_Add, "button_Add");
            this.button_Add.Name = "button_Add";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Delete
            // 
            resources.ApplyResources(this.button_Delete, "button_Delete");
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // listView_EmployeeAdditionDef
            // 
            this.listView_EmployeeAdditionDef.AutoWithPint = true;
            this.listView_EmployeeAdditionDef.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView_EmployeeAdditionDef.FullRowSelect = true;
            this.listView_EmployeeAdditionDef.GridLines = true;
            this.listView_EmployeeAdditionDef.HideSelection = false;
            resources.ApplyResources(this.listView_EmployeeAdditionDef, "listView_EmployeeAdditionDef");
            this.listView_EmployeeAdditionDef.MultiSelect = false;
            this.listView_EmployeeAdditionDef.Name = "listView_EmployeeAdditionDef";
            this.listView_EmployeeAdditionDef.Order = System.Windows.Forms.SortOrder.None;
            this.listView_EmployeeAdditionDef.UseCompatibleStateImageBehavior = false;
            this.listView_EmployeeAdditionDef.View = System.Windows.Forms.View.Details;
            this.listView_EmployeeAdditionDef.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_EmployeeAdditionDef_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.No;
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // label_Hint
            // 
            resources.ApplyResources(this.label_Hint, "label_Hint");
            this.label_Hint.Name = "label_Hint";
            // 
            // button_ReName
            // 
            resources.ApplyResources(this.button_ReName, "button_ReName");
            this.button_ReName.Name = "button_ReName";
            this.button_ReName.UseVisualStyleBackColor = true;
            this.button_ReName.Click += new System.EventHandler(this.button_ReName_Click);
            // 
            // hint_TextBox__DefName
            // 
            this.hint_TextBox__DefName.ForeColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.hint_TextBox__DefName, "hint_TextBox__DefName");
            this.hint_TextBox__DefName.Name = "hint_TextBox__DefName";
            // 
            // EmployeeAddition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_TextBox__DefName);
            this.Controls.Add(this.button_ReName);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.listView_EmployeeAdditionDef);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Add);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmployeeAddition";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Delete;
        private Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort listView_EmployeeAdditionDef;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_Hint;
        private System.Windows.Forms.Button button_ReName;
    }
}
