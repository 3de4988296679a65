namespace Brilator.KMS.MCA.Arrange.UserInterface
{
    partial class SymbolsUserControl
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridSymbols = new SourceGrid.Grid();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridSymbols);
            this.panel1.Location = new System.Drawing.Point(6, 8);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 202);
            this.panel1.TabIndex = 0;
            // 
            // gridSymbols
            // 
            this.gridSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSymbols.Location = new System.Drawing.Point(0, 0);
            this.gridSymbols.Margin = new System.Windows.Forms.Padding(0);
            this.gridSymbols.Name = "gridSymbols";
            this.gridSymbols.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.gridSymbols.SelectionMode = SourceGrid.GridSelectionMode.Cell;
            this.gridSymbols.Size = new System.Drawing.Size(250, 202);
            this.gridSymbols.TabIndex = 0;
            this.gridSymbols.TabStop = true;
            this.gridSymbols.ToolTipText = "";
            this.gridSymbols.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridSymbols_MouseClick);
            this.gridSymbols.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridSymbols_MouseClick);
            // 
            // SymbolsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SymbolsUserControl";
            this.Size = new System.Drawing.Size(262, 218);
            this.Load += new System.EventHandler(this.SymbolsUserControl_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.SymbolsUserControl_Layout);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private SourceGrid.Grid gridSymbols;
    }
}
