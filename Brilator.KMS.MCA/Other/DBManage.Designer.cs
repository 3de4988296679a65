namespace Brilator.KMS.MCA.Other
{
    partial class DBManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBManage));
            this.btnBackupDB = new System.Windows.Forms.Button();
            this.btnRestoreDB = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnBackupDB
            // 
            this.btnBackupDB.AccessibleDescription = null;
            this.btnBackupDB.AccessibleName = null;
            resources.ApplyResources(this.btnBackupDB, "btnBackupDB");
            this.btnBackupDB.BackgroundImage = null;
            this.btnBackupDB.Name = "btnBackupDB";
            this.btnBackupDB.UseVisualStyleBackColor = true;
            this.btnBackupDB.Click += new System.EventHandler(this.btnBackupDB_Click);
            // 
            // btnRestoreDB
            // 
            this.btnRestoreDB.AccessibleDescription = null;
            this.btnRestoreDB.AccessibleName = null;
            resources.ApplyResources(this.btnRestoreDB, "btnRestoreDB");
            this.btnRestoreDB.BackgroundImage = null;
            this.btnRestoreDB.Name = "btnRestoreDB";
            this.btnRestoreDB.UseVisualStyleBackColor = true;
            this.btnRestoreDB.Click += new System.EventHandler(this.btnRestoreDB_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // DBManage
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRestoreDB);
            this.Controls.Add(this.btnBackupDB);
            this.Font = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBManage";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnBackupDB;
        private System.Windows.Forms.Button btnRestoreDB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
