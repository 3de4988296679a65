namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner
{
    public partial class ReportDesigner
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListBox lstReports;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtReportName;
        private System.Windows.Forms.Label lblItems;
        private System.Windows.Forms.CheckedListBox clbItems;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.ComboBox cboFormulaItem;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.FlowLayoutPanel pnlSymbols;
        private Brilator.RCS.SynInputTextEdit.SynConsorTextEidt txtFormula;
        private System.Windows.Forms.TextBox txtFormulaName;
        private System.Windows.Forms.Button btnAddFormula;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCondition;
        private System.Windows.Forms.Button btnAdvance;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;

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
            this.lstReports = new System.Windows.Forms.ListBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtReportName = new System.Windows.Forms.TextBox();
            this.lblItems = new System.Windows.Forms.Label();
            this.clbItems = new System.Windows.Forms.CheckedListBox();
            this.lblFormula = new System.Windows.Forms.Label();
            this.cboFormulaItem = new System.Windows.Forms.ComboBox();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.pnlSymbols = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFormula = new Brilator.RCS.SynInputTextEdit.SynConsorTextEidt();
            this.txtFormulaName = new System.Windows.Forms.TextBox();
            this.btnAddFormula = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCondition = new System.Windows.Forms.Button();
            this.btnAdvance = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstReports
            // 
            this.lstReports.Location = new System.Drawing.Point(12, 12);
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new System.Drawing.Size(200, 520);
            this.lstReports.SelectedIndexChanged += new System.EventHandler(this.lstReports_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(220, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(95, 20);
            this.lblName.Text = ResPub.ReportDefine_Name;
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(320, 12);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Size = new System.Drawing.Size(300, 21);
            // 
            // lblItems
            // 
            this.lblItems.Location = new System.Drawing.Point(220, 45);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(300, 20);
            this.lblItems.Text = ResPub.ReportDefine_Items;
            // 
            // clbItems
            // 
            this.clbItems.Location = new System.Drawing.Point(220, 65);
            this.clbItems.Name = "clbItems";
            this.clbItems.Size = new System.Drawing.Size(300, 465);
            this.clbItems.CheckOnClick = true;
            // 
            // lblFormula
            // 
            this.lblFormula.Location = new System.Drawing.Point(540, 45);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(300, 20);
            this.lblFormula.Text = ResPub.ReportDefine_Formula;
            // 
            // cboFormulaItem
            // 
            this.cboFormulaItem.Location = new System.Drawing.Point(540, 65);
            this.cboFormulaItem.Name = "cboFormulaItem";
            this.cboFormulaItem.Size = new System.Drawing.Size(300, 21);
            this.cboFormulaItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(850, 63);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(130, 25);
            this.btnAddItem.Text = ResPub.ReportDefine_AddItem;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // pnlSymbols
            // 
            this.pnlSymbols.Location = new System.Drawing.Point(540, 95);
            this.pnlSymbols.Name = "pnlSymbols";
            this.pnlSymbols.Size = new System.Drawing.Size(440, 250);
            this.pnlSymbols.AutoScroll = true;
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(540, 355);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(440, 21);
            // 
            // txtFormulaName
            // 
            this.txtFormulaName.Location = new System.Drawing.Point(540, 387);
            this.txtFormulaName.Name = "txtFormulaName";
            this.txtFormulaName.Size = new System.Drawing.Size(300, 21);
            // 
            // btnAddFormula
            // 
            this.btnAddFormula.Location = new System.Drawing.Point(850, 385);
            this.btnAddFormula.Name = "btnAddFormula";
            this.btnAddFormula.Size = new System.Drawing.Size(130, 25);
            this.btnAddFormula.Text = ResPub.ReportDefine_AddFormula;
            this.btnAddFormula.Click += new System.EventHandler(this.btnAddFormula_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 545);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(115, 28);
            this.btnNew.Text = ResPub.ReportDefine_New;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(133, 545);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 28);
            this.btnSave.Text = ResPub.ReportDefine_Save;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCondition
            // 
            this.btnCondition.Location = new System.Drawing.Point(254, 545);
            this.btnCondition.Name = "btnCondition";
            this.btnCondition.Size = new System.Drawing.Size(115, 28);
            this.btnCondition.Text = ResPub.ReportDefine_Condition;
            this.btnCondition.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnAdvance
            // 
            this.btnAdvance.Location = new System.Drawing.Point(375, 545);
            this.btnAdvance.Name = "btnAdvance";
            this.btnAdvance.Size = new System.Drawing.Size(115, 28);
            this.btnAdvance.Text = ResPub.ReportDefine_Advance;
            this.btnAdvance.Click += new System.EventHandler(this.btnAdvance_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(496, 545);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(115, 28);
            this.btnDelete.Text = ResPub.ReportDefine_Delete;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(617, 545);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(115, 28);
            this.btnRun.Text = ResPub.ReportDefine_Run;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(738, 545);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(115, 28);
            this.btnExport.Text = ResPub.ReportDefine_Export;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(859, 545);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(115, 28);
            this.btnImport.Text = ResPub.ReportDefine_Import;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // ReportDesigner
            // 
            this.ClientSize = new System.Drawing.Size(992, 585);
            this.Controls.Add(this.lstReports);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtReportName);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.clbItems);
            this.Controls.Add(this.lblFormula);
            this.Controls.Add(this.cboFormulaItem);
            this.Controls.Add(this.btnAddItem);
            this.Controls.Add(this.pnlSymbols);
            this.Controls.Add(this.txtFormula);
            this.Controls.Add(this.txtFormulaName);
            this.Controls.Add(this.btnAddFormula);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCondition);
            this.Controls.Add(this.btnAdvance);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ResPub.ReportDefine_Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
