/*
 * Holds the editor for custom reports. LoadBaseInfo reads the shared static DicBaseInfo
 * dictionaries and fills the report list, the column checklist and the formula item box with Entry
 * wrappers. The field reportInfo is the one report every handler reads and writes: NewReport and
 * list selection replace it, and ShowReport copies it into the controls. Save turns the checked
 * columns, in their on-screen order, back into ListID. Condition, rows-to-columns, delete, run and
 * export first pass IsSaved. Calculated columns are parsed by AddFormula and join the same item
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.MCA.ReportDefine.ExpImp;
using Brilator.KMS.MCA.ReportDefine.InfoOperation;
using Brilator.KMS.MCA.ReportDefine.ReporterDesigner.DevBuider;
using Brilator.KMS.MCA.ReportDefine.ReporterDesigner.GeneralQuery;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Parser;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.ReportDefine.ReporterDesigner
{
    /// <summary>
    /// 自定义报表设计 (the custom reports: the saved reports, a report's columns and calculated columns, its
    /// conditions, rows-to-columns setting, running it, export and import of a definition)
    /// </summary>
    public partial class ReportDesigner : Hangul_Form
    {
        /// <summary>
        /// 词法器和解析器已装载数据类型和函数 (their lists are static and grow with each load)
        /// </summary>
        private static bool analysisInited = false;

        /// <summary>
        /// 当前报表 (a new one is not saved yet)
        /// </summary>
        private ReportInfo reportInfo;

        public ReportDesigner()
        {
            // Runs first because every later step fills controls that it creates.
            this.InitializeComponent();
            // FillSymbols reads DicBaseInfo dictionaries, so it runs after LoadBaseInfo has called
            // GetBaseInfoDic.
            this.LoadBaseInfo();
            this.FillSymbols();
            // Runs last so reportInfo is never null when a handler runs, and so ShowReport has
            // filled lists to check against.
            this.NewReport();
        }

        /// <summary>
        /// 取得数据库信息
        /// </summary>
        private void LoadBaseInfo()
        {
            // This runs on every LoadBaseInfo, so SelectReport and delete reload the dictionaries
            // before reading DicReportInfo.
            GainBaseInfo.GetBaseInfoDic();
            // The static flag limits this to the first load in the process, however many times the
            // form is opened.
            if (!analysisInited)
            {
                ItemLexer.InitDataType(DicBaseInfo.DicDataTypeInfo);
                ItemParser.InitFunctionName(DicBaseInfo.DicFunctionInfo);
                analysisInited = true;
            }
            // Each list is cleared before refilling, otherwise a reload would add every entry
            // again.
            this.lstReports.Items.Clear();
            foreach (ReportInfo report in DicBaseInfo.DicReportInfo.Values)
            {
                // The Entry holds the ReportInfo object itself, so SelectReport can find it by
                // reference.
                this.lstReports.Items.Add(new Entry(report, report.ReportName));
            }
            this.clbItems.Items.Clear();
            this.cboFormulaItem.Items.Clear();
            foreach (DBItem item in DicBaseInfo.DicAllDbItem.Values)
            {
                // the parts of a calculated column are saved without a name
                if (string.IsNullOrEmpty(item.ItemShowName))
                {
                    continue;
                }
                this.clbItems.Items.Add(new Entry(item, ItemText(item)));
                this.cboFormulaItem.Items.Add(new Entry(item, ItemText(item)));
            }
        }

        private static string ItemText(DBItem item)
        {
            // An atom item with table name T and show name Qty is shown as T.Qty. Any other item,
            // such as a calculated one, shows only its name.
            DBAtomItem atom = item as DBAtomItem;
            return atom == null ? item.ItemShowName : atom.TableName + "." + item.ItemShowName;
        }

        /// <summary>
        /// 运算符、函数、关键字和数据类型按钮 (each adds its text to the formula)
        /// </summary>
        private void FillSymbols()
        {
            List<string> symbols = new List<string>();
            foreach (DBExpressCalcuted express in DicBaseInfo.DicExpressCalcutedInfo.Values)
            {
                // The "()" entry is skipped because separate left and right parenthesis buttons
                // are added below.
                if (express.ExpressCalcutedName != "()")
                {
                    // The spaces on each side keep tokens apart in the formula text. The button
                    // shows the trimmed text.
                    symbols.Add(" " + express.ExpressCalcutedName + " ");
                }
            }
            foreach (DBFunction function in DicBaseInfo.DicFunctionInfo.Values)
            {
                // Function buttons carry the opening parenthesis. A function named SUM gives "
                // SUM( ", shown as "SUM(".
                symbols.Add(" " + function.FunctionName + "( ");
            }
            // Keywords are added as they are, with no padding added here.
            symbols.AddRange(new string[] { Keyword.LeftParenthesis, Keyword.RightParenthesis, Keyword.Case, Keyword.When,
                Keyword.Then, Keyword.Else, Keyword.End, Keyword.Cast, Keyword.As });
            foreach (string dataType in DicBaseInfo.DicDataTypeInfo.Keys)
            {
                symbols.Add(" " + dataType + " ");
            }
            foreach (string symbol in symbols)
            {
                Button button = new Button();
                button.AutoSize = true;
                button.Text = symbol.Trim();
                // Tag keeps the padded text, which symbolButton_Click inserts into the formula.
                button.Tag = symbol;
                button.Click += new EventHandler(this.symbolButton_Click);
                this.pnlSymbols.Controls.Add(button);
            }
        }

        private void NewReport()
        {
            this.reportInfo = new ReportInfo();
            // The "N" format gives 32 hex digits with no hyphens. The new id is not in
            // DicReportInfo, so IsSaved treats the report as unsaved until Save.
            this.reportInfo.ReportID = Guid.NewGuid().ToString("N");
            this.reportInfo.ReportName = ResPub.ReportDefine_NewName;
            this.reportInfo.Comment = string.Empty;
            this.reportInfo.CreateDate = DateTime.Now;
            // With no online user, the admin id is empty.
            this.reportInfo.HwAdminID = MainForm.onlineUser == null ? string.Empty : MainForm.onlineUser.AdminID.ToString();
            this.reportInfo.StartDay = 1;
            this.ShowReport();
        }

        /// <summary>
        /// 显示当前报表 (its name and, checked in its order, its columns)
        /// </summary>
        private void ShowReport()
        {
            this.txtReportName.Text = this.reportInfo.ReportName;
            // Everything is unchecked first so that columns of the previously shown report do not
            // stay checked.
            for (int i = 0; i < this.clbItems.Items.Count; i++)
            {
                this.clbItems.SetItemChecked(i, false);
            }
            int position = 0;
            // Each of the report's items is moved, in ListID order, to the next top position and
            // checked. For ListID [B, A], B goes to 0 and A to 1, so CheckedItems yields them in
            // report order at save. Ids with no matching entry are skipped without advancing
            // position.
            foreach (ReportItem reportItem in this.reportInfo.ListID)
            {
                for (int i = 0; i < this.clbItems.Items.Count; i++)
                {
                    Entry entry = (Entry)this.clbItems.Items[i];
                    if (((DBItem)entry.Value).ItemId == reportItem.DefineId)
                    {
                        // Moving the entry changes indices, so the break leaves the inner scan at
                        // once.
                        this.clbItems.Items.RemoveAt(i);
                        this.clbItems.Items.Insert(position, entry);
                        this.clbItems.SetItemChecked(position, true);
                        position++;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 报表已保存 (the other commands work on a saved report)
        /// </summary>
        private bool IsSaved()
        {
            // Being in DicReportInfo is the test. A new report only gets there after Save and a
            // reload.
            if (!DicBaseInfo.DicReportInfo.ContainsKey(this.reportInfo.ReportID))
            {
                MessageBox.Show(this, ResPub.ReportDefine_SaveFirst, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // the conditions and the layout read the items' structure, which the SQL builder lays out
            new SQLBuild().GetReportSql(this.reportInfo);
            return true;
        }

        private void SelectReport(string reportID)
        {
            // The reload makes a just-saved or just-imported report present. The dictionary
            // indexer below throws if the id is absent.
            this.LoadBaseInfo();
            // reportInfo now refers to the dictionary's object, so the reference comparison below
            // finds its list entry.
            this.reportInfo = DicBaseInfo.DicReportInfo[reportID];
            this.ShowReport();
            for (int i = 0; i < this.lstReports.Items.Count; i++)
            {
                if (((Entry)this.lstReports.Items[i]).Value == this.reportInfo)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which assigns the same
                    // report and calls ShowReport again.
                    this.lstReports.SelectedIndex = i;
                }
            }
        }

        private void lstReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            Entry entry = this.lstReports.SelectedItem as Entry;
            if (entry != null)
            {
                // Only the controls hold unsaved edits, and ShowReport overwrites them, so
                // switching reports drops those edits.
                this.reportInfo = (ReportInfo)entry.Value;
                this.ShowReport();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The selection handler ignores the null selection this leaves, so the new report is
            // not replaced.
            this.lstReports.ClearSelected();
            this.NewReport();
        }

        /// <summary>
        /// 保存: the checked columns in their order, the SQL built from them, checked on the server
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtReportName.Text.Trim() == string.Empty)
            {
                MessageBox.Show(this, ResPub.ReportDefine_NoName, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (this.clbItems.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, ResPub.ReportDefine_NoItem, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.reportInfo.ReportName = this.txtReportName.Text.Trim();
            this.reportInfo.ListID.Clear();
            foreach (Entry entry in this.clbItems.CheckedItems)
            {
                // The third argument is the running count as text, so three checked columns get
                // "0", "1" and "2" in checked order.
                this.reportInfo.ListID.Add(new ReportItem(this.reportInfo.ReportID, ((DBItem)entry.Value).ItemId,
                    this.reportInfo.ListID.Count.ToString()));
            }
            new SQLBuild().GetReportSql(this.reportInfo);
            // The SQL built just above is checked first. If it fails, the message shows the SQL
            // and nothing is saved.
            if (!ReportOperator.valiDateReport(this.reportInfo.ReportSql))
            {
                MessageBox.Show(this, string.Format(ResPub.ReportDefine_InvalidSql, this.reportInfo.ReportSql), ResPub.Hint,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ReportOperator.SaveReport(this.reportInfo);
            // Reloads and reselects so that reportInfo becomes the object from the reloaded
            // dictionary.
            this.SelectReport(this.reportInfo.ReportID);
            this.ShowSuccess(string.Empty);
        }

        private void btnCondition_Click(object sender, EventArgs e)
        {
            if (this.IsSaved())
            {
                using (CommonQuery commonQuery = new CommonQuery(this.reportInfo))
                {
                    commonQuery.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// 行转列: the report turns rows to columns while it has a column set to be turned
        /// </summary>
        private void btnAdvance_Click(object sender, EventArgs e)
        {
            if (this.IsSaved())
            {
                using (AdvanceSet advanceSet = new AdvanceSet(this.reportInfo))
                {
                    advanceSet.ShowDialog(this);
                }
                // IsHol is saved again only when it disagrees with HtoLColumns. If the dialog
                // leaves two columns while IsHol is false, IsHol becomes true and the report is
                // saved.
                if (this.reportInfo.IsHol != (this.reportInfo.HtoLColumns.Count > 0))
                {
                    this.reportInfo.IsHol = this.reportInfo.HtoLColumns.Count > 0;
                    ReportOperator.SaveReport(this.reportInfo);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.IsSaved() && MessageBox.Show(this, ResPub.Ask, ResPub.Hint, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The deleted report is gone from the reloaded list, so the form moves on to a
                // fresh new report.
                ReportOperator.DeleteReport(this.reportInfo.ReportID);
                this.LoadBaseInfo();
                this.NewReport();
            }
        }

        /// <summary>
        /// 运行: the server runs the report's SQL and the rows are shown in its layout
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            if (this.IsSaved())
            {
                DevDesignForm devDesignForm = this.RunReport();
                // The preview opens on the form RunReport returns, after its data source and
                // format are set.
                devDesignForm.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// 运行报表 (its SQL built from its items and conditions as they are now; its rows in the layout's
        /// DataSource, or in the report's Dt for a calendar)
        /// </summary>
        public DevDesignForm RunReport()
        {
            new SQLBuild().GetReportSql(this.reportInfo);
            DevDesignForm devDesignForm = new DevDesignForm();
            devDesignForm.InitParam(this.reportInfo);
            devDesignForm.setDataSource();
            devDesignForm.InitFormatFile();
            return devDesignForm;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.IsSaved())
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        ExportReport.ExportDefineReport(this.reportInfo, dialog.SelectedPath);
                        this.ShowSuccess(string.Empty);
                    }
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Only .xml files are offered.
                dialog.Filter = "XML|*.xml";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ReportInfo imported;
                    // The imported report is reached through the id it returns. SelectReport
                    // reloads, so that id is in DicReportInfo.
                    ImportReport.ImportFromXmlFile(dialog.FileName, out imported);
                    this.SelectReport(imported.ReportID);
                    this.ShowSuccess(string.Empty);
                }
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            Entry entry = this.cboFormulaItem.SelectedItem as Entry;
            if (entry != null)
            {
                // The formula box keeps the item's id form, which btnAddFormula later reads as
                // IdOutputStr.
                this.txtFormula.AddItemStr((DBItem)entry.Value);
            }
        }

        private void symbolButton_Click(object sender, EventArgs e)
        {
            // Tag holds the padded text set in FillSymbols.
            this.txtFormula.AddKeywordStr((string)((Button)sender).Tag);
        }

        /// <summary>
        /// 添加计算列: the formula is parsed into intermediate code, its items saved, and the column checked
        /// </summary>
        private void btnAddFormula_Click(object sender, EventArgs e)
        {
            if (this.txtFormulaName.Text.Trim() == string.Empty)
            {
                MessageBox.Show(this, ResPub.ReportDefine_NoName, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // IdOutputStr is passed instead of Text because AddFormula expects items written as
            // "@id".
            DBItem item = AddFormula(this.txtFormulaName.Text.Trim(), this.txtFormula.IdOutputStr);
            Entry entry = new Entry(item, ItemText(item));
            // The new column is added checked at the end, so Save appends it last. It also joins
            // the combo box so later formulas can use it.
            this.clbItems.Items.Add(entry, true);
            this.cboFormulaItem.Items.Add(entry);
            // Both boxes are cleared so the next formula starts empty.
            this.txtFormula.Text = string.Empty;
            this.txtFormulaName.Text = string.Empty;
        }

        /// <summary>
        /// 解析并保存计算项 (formula: items as "@id", as the formula box writes them)
        /// </summary>
        public static DBItem AddFormula(string name, string formula)
        {
            ItemParser parser = new ItemParser(new ItemLexer(formula));
            // Compiling fills ItemQueueOfInter, the intermediate code read on the next line.
            parser.CompileDBItemStr();
            DBItem item = AnalysisItem.AnalysisAllInter(name, parser.ItemQueueOfInter, DicBaseInfo.DicAllDbItem, true);
            // The item is stored by its ItemId and replaces any entry with the same id, so later
            // loads and parses see it.
            DicBaseInfo.DicAllDbItem[item.ItemId] = item;
            return item;
        }

        /// <summary>
        /// 列表项 (a report or an item, shown by its name)
        /// </summary>
        private class Entry
        {
            /// <summary>
            /// Holds a ReportInfo or a DBItem. Callers cast it back to the type they expect.
            /// </summary>
            public object Value;

            private string text;

            public Entry(object value, string text)
            {
                this.Value = value;
                this.text = text;
            }

            /// <summary>
            /// The list, checklist and combo box have no DisplayMember set, so they show each Entry
            /// through ToString.
            /// </summary>
            public override string ToString()
            {
                return this.text;
            }
        }
    }
}
