namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表列配置 (a column's caption, visibility and width)
    /// </summary>
    public class ReportColumn
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public bool System_Column { get; set; }

        /// <summary>
        /// 报表表格列 (a grid column for a field, with its caption; rows are not filtered by it)
        /// </summary>
        internal static DevExpress.XtraGrid.Columns.GridColumn NewColumn(string fieldName, string caption)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Name = "col" + fieldName;
            column.OptionsFilter.AllowFilter = false;
            return column;
        }

        /// <summary>
        /// 假期列标题: the leave columns prefix0…prefix6 take the names of the rules' leave kinds
        /// </summary>
        internal static void SetVacationCaptions(DevExpress.XtraGrid.Columns.GridColumnCollection columns, string prefix)
        {
            foreach (Brilator.KMS.Types.Rules.VacationShiftRatioInfo vacation in MainForm.AttRules_Current.listVacationShiftRatio)
            {
                if (vacation.VacaType >= 0 && vacation.VacaType <= 6)
                {
                    columns[prefix + vacation.VacaType].Caption = vacation.AbItemName;
                }
            }
        }
    }
}
