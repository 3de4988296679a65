namespace Brilator.KMS.MCA.Shift.UserInterface
{
    partial class PeriodListCheckBox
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
            this.gridPeriod = new SourceGrid.Grid();
            this.SuspendLayout();
            // 
            // gridPeriod
            // 
            this.gridPeriod.BackColor = System.Drawing.Color.White;
            this.gridPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPeriod.Location = new System.Drawing.Point(0, 0);
            this.gridPeriod.Name = "gridPeriod";
            this.gridPeriod.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.gridPeriod.SelectionMode = SourceGrid.GridSelectionMode.Cell;
            this.gridPeriod.Size = new System.Drawing.Size(435, 270);
            this.gridPeriod.TabIndex = 1;
            this.gridPeriod.TabStop = true;
            this.gridPeriod.ToolTipText = "";
            // 
            // PeriodListCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPeriod);
            this.Name = "PeriodListCheckBox";
            this.Size = new System.Drawing.Size(435, 270);
            this.ResumeLayout(false);
        }

        private SourceGrid.Grid gridPeriod;
    }
}
