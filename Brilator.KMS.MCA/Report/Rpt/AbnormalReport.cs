/*
 * Builds a printable abnormal-attendance grid report on top of BaseReport. The constructor runs
 * the designer setup, then creates one read-only banded column per data field, then hands the grid
 * to the base class as its print control with A4 landscape options. Every column starts hidden,
 * and only those that showColumn recognises become visible, so the System_* fields stay bound but
 * unseen. CreateReportData later binds the grid to the abnormal table, and two view event handlers
 * turn coded type and validity values into text and tint invalid cells.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Brilator.KMS.MCA.Report.Business;
using Brilator.KMS.MCA.Login_Out;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report.Rpt {
	public partial class AbnormalReport : BaseReport {

		AttRuleInfo ruleInfo;
		/// <summary>
		/// The order matters: InitColumns needs the view and band created by InitializeComponent,
		/// and InitializeControl passes the finished grid to the base class for printing.
		/// </summary>
		public AbnormalReport() {
			InitializeComponent();
			InitColumns();
			InitializeControl();
		}
		/// <summary>
		/// Applies saved report settings to the columns built by InitColumns, so it only has an
		/// effect after construction.
		/// </summary>
		internal void LoadReportColumn(ReportProperty reportProperty) {
			SetReportColumn(reportProperty, advBandedGridView1.Columns);
		}
		private void InitializeControl() {
			//默認設置
			this._printControl = this.gridControl1;
			this.ReportOptions.Header = ResPub.AbnormalReport;
			this.ReportOptions.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ReportOptions.Landscape = true;
			this.ReportOptions.Tips = ReportManage.GetReportTips();
		}
		private void InitColumns() {
			addColumn("BRCHNAME");
			addColumn("EMPLOYEECODE");
			addColumn("REALEMPLOYEECODE");
			addColumn("EMPLOYEENAME");
			addColumn("NEWBEGINTIME");
			addColumn("NEWENDTIME");
			addColumn("ISVALID");
			addColumn("System_EMPLOYEEID");
			addColumn("PRDTYPE");
			addColumn("System_PRDSTATUS");
			addColumn("SHIFTDATE");
			addColumn("System_BEGINID");
			addColumn("System_ENDID");
			addColumn("REASON");
			this.advBandedGridView1.OptionsView.ShowBands = false;
		}
		/// <summary>
		/// Each column is added both to the view and to the single band, because a banded view
		/// displays a column only through a band.
		/// </summary>
		private void addColumn(string columnName) {
			BandedGridColumn gridColumn = this.GetColumn(columnName);
			this.advBandedGridView1.Columns.Add(gridColumn);
			gridBand1.Columns.Add(gridColumn);
		}
		private BandedGridColumn GetColumn(string columnName) {
			BandedGridColumn gridColumn = new BandedGridColumn();
			gridColumn.Name = columnName;
			gridColumn.FieldName = columnName;
			gridColumn.Visible = false;
			this.showColumn(gridColumn);
			gridColumn.OptionsFilter.AllowFilter = false;
			return gridColumn;
		}

		/// <summary>
		/// When no abnormal table is loaded, the grid keeps its current source. Otherwise the
		/// current attendance rule is fetched into ruleInfo first, and the grid is then bound to
		/// the table's DefaultView.
		/// </summary>
		protected override void CreateReportData() {
			if(_dtAbnormal == null) {
				return;
			}

			Login.remoteServer.AttRule_GetByID((long)(AttRuleInfo.CURRENT_VALUE),out ruleInfo);
			this.gridControl1.DataSource = this._dtAbnormal.DefaultView;
		}
		/// <summary>
		/// Matching is case-insensitive because the field name is upper-cased. Unknown fields reach
		/// default and return early, so they stay hidden. Recognised fields get a caption and width
		/// and fall through to become visible.
		/// </summary>
		private void showColumn(BandedGridColumn column) {
			
			column.Visible = false;
			column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			column.AppearanceCell.Options.UseTextOptions= true;
			switch(column.FieldName.ToUpper()) {
				case "ISVALID":
					column.Caption = ResPub.IS_VALIDATE;
					column.Width = 75;
					break;
				case "BRCHNAME":
					column.Caption = ResPub.Emp_Branch;
					column.Width = 120;
					break;
				case "EMPLOYEECODE":
					column.Caption = ResPub.EmployeeDao_EmployeeFileName_EmployeeCode;
					column.Width = 75;
					break;
				case "REALEMPLOYEECODE":
					column.Caption = ResPub.RealEmployeeCode;
					column.Width = 75;
					return;
				case "EMPLOYEENAME":
					column.Caption = ResPub.EmployeeDao_EmployeeFileName_EmployeeName;
					column.Width = 90;
					break;
				case "PRDTYPE":
					column.Caption = ResPub.AbnormalReport_type;
					column.Width = 100;
					column.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
					break;
				case "SHIFTDATE":
					column.Width = 120;
					column.Caption = ResPub.AbnormalReport_date;
					break;
				case "NEWBEGINTIME":
					column.Caption = ResPub.TimeBegin;
					column.Width = 150;
					column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
					column.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
					break;
				case "NEWENDTIME":
					column.Caption = ResPub.TimeEnd;
					column.Width = 150;
					column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
					column.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
					break;
				case "REASON":
					column.Caption = ResPub.Report_Abnormal_reason;
					column.Width = 200;
					break;
				default:
					return;
			}
			column.Visible = true;
		}
		private void advBandedGridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			// A type code with no matching case keeps the grid's default text, which is the raw
			// number.
			if(e.Column.FieldName == "PRDTYPE") {
				// A DBNull value is mapped to 0, so an empty type cell is treated as code 0.
				switch(e.Value is DBNull ? 0 : Convert.ToInt32(e.Value)) {
					case (int)DateTimeSegTypes.ADDSHIFT:
						e.DisplayText = ResPub.Att_Adjust_AddShift;
						break;
					case (int)DateTimeSegTypes.ADD_OVER:
						e.DisplayText = ResPub.Att_Adjust_OverTime;
						break;
					case (int)DateTimeSegTypes.OUT:
						e.DisplayText = ResPub.RCDTYPE_OUT;
						break;
					case (int)DateTimeSegTypes.REST:
						e.DisplayText = ResPub.Att_Adjust_Break;
						break;
					case (int)DateTimeSegTypes.LEAVE:
						e.DisplayText = ResPub.Att_Adjust_Vacation;
						break;
					case (int)DateTimeSegTypes.ADD_OVER_FREE:
						e.DisplayText = ResPub.Free_Overime;
						break;
					default:
						break;
				}
			}
			if(e.Column.FieldName == "ISVALID") {
				// Comparing string forms lets a numeric or text 0 or 1 match. Any other value,
				// including DBNull (which converts to an empty string), is shown unchanged.
				switch(Convert.ToString(e.Value)) {
					case "0":
						e.DisplayText = ResPub.IMGSTATUS_INVALIDATE;
						break;
					case "1":
						e.DisplayText = ResPub.IMGSTATUS_VALIDATE;
						break;
					default:
						break;
				}
			}
		}

		private void advBandedGridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
			// Equals(0) compares against a boxed Int32, so the red background applies only when
			// the cell holds an Int32 zero. The display text handler compares string forms
			// instead.
			if(e.Column.FieldName == "ISVALID" && e.CellValue.Equals(0)) {
				e.Appearance.BackColor = System.Drawing.Color.Red;
			}
		}
	}
}
