namespace Brilator.KMS.MCA.Employee.DialogForms
{
    partial class AttQueryFrom
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttQueryFrom));
            this.rcdQuery1 = new Brilator.KMS.MCA.Rcd.RcdQuery();
            this.SuspendLayout();
            // 
            // rcdQuery1
            // 
            this.rcdQuery1.AccessibleDescription = null;
            this.rcdQuery1.AccessibleName = null;
            resources.ApplyResources(this.rcdQuery1, "rcdQuery1");
            this.rcdQuery1.AttStartTimePreset = new System.DateTime(((long)(0)));
            this.rcdQuery1.BackgroundImage = null;
            this.rcdQuery1.Font = null;
            this.rcdQuery1.Name = "rcdQuery1";
            // 
            // AttQueryFrom
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.rcdQuery1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "AttQueryFrom";
            this.ResumeLayout(false);
        }

        private Brilator.KMS.MCA.Rcd.RcdQuery rcdQuery1;
    }
}
