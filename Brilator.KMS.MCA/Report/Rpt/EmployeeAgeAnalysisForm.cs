/*
 * Shows employee head counts in a DevExpress pivot grid, with branch and then gender across the
 * columns and birth year down the rows. When the form loads, it runs one grouped SQL query through
 * the remote server held on the login class and binds the returned table to the grid. Row and
 * column totals and the field headers are hidden, so only the per-group counts appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using Brilator.KMS.Remoting;
using Brilator.KMS.MCA.Login_Out;
namespace Brilator.KMS.MCA.Report.Rpt
{
    public class EmployeeAgeAnalysisForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PivotGridControl gridEmployee;
        private PivotGridField fieldBrchName;
        private PivotGridField fieldGender;
        private PivotGridField fieldBirthYear;
        private PivotGridField fieldAmount;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeAgeAnalysisForm));
            this.gridEmployee = new PivotGridControl();
            this.fieldBrchName = new PivotGridField();
            this.fieldGender = new PivotGridField();
            this.fieldBirthYear = new PivotGridField();
            this.fieldAmount = new PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEmployee
            // 
            this.gridEmployee.Cursor = Cursors.Default;
            resources.ApplyResources(this.gridEmployee, "gridEmployee");
            this.gridEmployee.Fields.AddRange(new PivotGridField[] {
            this.fieldBrchName,
            this.fieldGender,
            this.fieldBirthYear,
            this.fieldAmount});
            this.gridEmployee.Name = "gridEmployee";
            this.gridEmployee.OptionsView.ShowColumnHeaders = false;
            this.gridEmployee.OptionsView.ShowColumnTotals = false;
            this.gridEmployee.OptionsView.ShowDataHeaders = false;
            this.gridEmployee.OptionsView.ShowFilterHeaders = false;
            this.gridEmployee.OptionsView.ShowFilterSeparatorBar = false;
            this.gridEmployee.OptionsView.ShowRowTotals = false;
            this.gridEmployee.Click += new EventHandler(this.gridEmployee_Click);
            // 
            // fieldBrchName
            // 
            this.fieldBrchName.Appearance.Header.Options.UseTextOptions = true;
            this.fieldBrchName.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fieldBrchName.Area = PivotArea.ColumnArea;
            this.fieldBrchName.AreaIndex = 0;
            resources.ApplyResources(this.fieldBrchName, "fieldBrchName");
            this.fieldBrchName.Name = "fieldBrchName";
            // 
            // fieldGender
            // 
            this.fieldGender.Area = PivotArea.ColumnArea;
            this.fieldGender.AreaIndex = 1;
            resources.ApplyResources(this.fieldGender, "fieldGender");
            this.fieldGender.Name = "fieldGender";
            // 
            // fieldBirthYear
            // 
            this.fieldBirthYear.Area = PivotArea.RowArea;
            this.fieldBirthYear.AreaIndex = 0;
            resources.ApplyResources(this.fieldBirthYear, "fieldBirthYear");
            this.fieldBirthYear.Name = "fieldBirthYear";
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 0;
            resources.ApplyResources(this.fieldAmount, "fieldAmount");
            this.fieldAmount.Name = "fieldAmount";
            // 
            // EmployeeAgeAnalysisForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridEmployee);
            this.Name = "EmployeeAgeAnalysisForm";
            this.Load += new EventHandler(this.EmployeeAgeAnalysisForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployee)).EndInit();
            this.ResumeLayout(false);
        }

        public EmployeeAgeAnalysisForm()
        {
            InitializeComponent();
        }
        private void EmployeeAgeAnalysisForm_Load(object sender, EventArgs e)
        {
            BindGrid();
        }
        private void BindGrid()
        {
            // Counts employees for each branch, gender and birth year. The inner join leaves out
            // employees whose branch id matches no branch.
            string sql = @"select kqz_brch.brchname BrchName,  kqz_employee.gender,
EXTRACT(YEAR FROM kqz_employee.birthday)  BirthYear,count(*) Amount from kqz_employee
inner join kqz_brch on kqz_brch.brchid=kqz_employee.brchid
group by kqz_brch.brchname,kqz_employee.gender,EXTRACT(YEAR FROM kqz_employee.birthday)";
            DataTable dt = null;
            // The query result comes back through the out parameter and becomes the grid's data
            // source.
            Login.remoteServer.DataTable_GetBySql(sql,out dt);
            gridEmployee.DataSource = dt;
        }

        private void gridEmployee_Click(object sender, EventArgs e)
        {

        }
    }
}
