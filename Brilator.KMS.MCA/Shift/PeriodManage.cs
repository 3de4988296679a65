/*
 * A ribbon screen for periods, shown through ISubForm's Init, Close and RefreshData. RefreshData
 * loads every period from the server into allPeriods and rebuilds the list view. Each item's Tag
 * is the same PeriodNormal object, so SelectedPeriods and the handlers work on the listed objects.
 * New and edit go through the FormPeriodSet dialog and then update the list in place and log the
 * change. Delete removes each selected period on the server, and import adds every valid period on
 * the server and then reloads. buttonsEnableState keeps the buttons in line with the selection and
 * the period count after every change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift.ShiftBusiness;
using Brilator.KMS.MCA.Shift.UserInterface;
using Brilator.KMS.MCA.Types;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 时段管理 (the period screen: the periods in a list; new, edit, delete; a normal shift of the chosen
    /// periods; export and import)
    /// </summary>
    public class PeriodManage : UserControl, ISubForm
    {
        public RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem newPeriButton;
        internal BarButtonItem modifyPeriButton;
        internal BarButtonItem deletePeriButton;
        internal BarButtonItem addToShiftButton;
        internal BarButtonItem exportPeriXmlButton;
        internal BarButtonItem exportPeriExcelButton;
        internal BarButtonItem importPeriButton;
        internal ListView periodListView;

        /// <summary>
        /// Holds the same objects as the list view items' Tags. Edit, delete and new keep both in
        /// step.
        /// </summary>
        private List<PeriodNormal> allPeriods = new List<PeriodNormal>();

        public PeriodManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage(ResPub.Main_Place_Periods);
            this.ribbonPageGroup1 = new RibbonPageGroup(ResPub.Main_Place_Periods);
            this.ribbonPageGroup2 = new RibbonPageGroup(ResPub.Period_Group_ExportImport);
            this.periodListView = new ListView();
            this.SuspendLayout();
            // 
            // ribbon: 时段, 导出导入
            // 
            this.newPeriButton = AddButton(this.ribbonPageGroup1, "newPeriButton", ResPub.Btn_NewPeriod, this.newPeriButton_ItemClick);
            this.modifyPeriButton = AddButton(this.ribbonPageGroup1, "modifyPeriButton", ResPub.Period_Modify, this.modifyPeriButton_ItemClick);
            this.deletePeriButton = AddButton(this.ribbonPageGroup1, "deletePeriButton", ResPub.Period_Delete, this.deletePeriButton_ItemClick);
            this.addToShiftButton = AddButton(this.ribbonPageGroup1, "addToShiftButton", ResPub.Period_AddToShift, this.addToShiftButton_ItemClick);
            this.exportPeriXmlButton = AddButton(this.ribbonPageGroup2, "exportPeriXmlButton", ResPub.Period_ExportXml, this.exportPeriXmlButton_ItemClick);
            this.exportPeriExcelButton = AddButton(this.ribbonPageGroup2, "exportPeriExcelButton", ResPub.Period_ExportExcel, this.exportPeriExcelButton_ItemClick);
            this.importPeriButton = AddButton(this.ribbonPageGroup2, "importPeriButton", ResPub.Period_Import, this.importPeriButton_ItemClick);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup2);
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            this.ribbonControl1.Height = 120;
            // 
            // periodListView
            // 
            this.periodListView.Dock = DockStyle.Fill;
            this.periodListView.FullRowSelect = true;
            this.periodListView.GridLines = true;
            this.periodListView.HideSelection = false;
            this.periodListView.MultiSelect = true;
            this.periodListView.Name = "periodListView";
            this.periodListView.View = View.Details;
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_PrdName, 140);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_PrdTimeBegin, 70);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_PrdTimeEnd, 70);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_IfSignIn, 110);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_IfSignOut, 110);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_SignInTimeBegin, 90);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_SignInTimeEnd, 90);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_SignOutTimeBegin, 90);
            this.periodListView.Columns.Add(ResPub.Prd_PrdPro_SignOutTimeEnd, 90);
            this.periodListView.SelectedIndexChanged += new EventHandler(this.periodListView_SelectedIndexChanged);
            this.periodListView.DoubleClick += new EventHandler(this.periodListView_DoubleClick);
            // 
            // PeriodManage
            // 
            this.Controls.Add(this.periodListView);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "PeriodManage";
            this.Size = new Size(800, 500);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A button shows only after it is both added to the ribbon's Items and linked into the
        /// group. The item is returned so the caller keeps it in a field for enabling.
        /// </summary>
        private BarButtonItem AddButton(RibbonPageGroup group, string name, string caption, ItemClickEventHandler handler)
        {
            BarButtonItem item = new BarButtonItem();
            item.Name = name;
            item.Caption = caption;
            item.ItemClick += handler;
            this.ribbonControl1.Items.Add(item);
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>
        /// 初始化 (first show)
        /// </summary>
        public void Init()
        {
            // The first show loads the same way as a later refresh.
            RefreshData();
        }

        /// <summary>
        /// 关闭: each change is saved at once, so the screen may always be left
        /// </summary>
        public bool Close()
        {
            return true;
        }

        /// <summary>
        /// 刷新数据: the periods from the server
        /// </summary>
        public void RefreshData()
        {
            ((IShiftDao)Login.remoteServer).Prd_GetAll(out this.allPeriods);
            // Rebuilding the items drops the selection, so the button states are set again
            // afterwards.
            this.periodListView.Items.Clear();
            foreach (PeriodNormal p in this.allPeriods)
            {
                ListViewItem item = new ListViewItem();
                updateItemFromPeriod(item, p);
                this.periodListView.Items.Add(item);
            }
            buttonsEnableState();
        }

        /// <summary>
        /// 选中的时段
        /// </summary>
        internal List<PeriodNormal> SelectedPeriods
        {
            // Built from the Tags in selection order, so it returns the same objects held in
            // allPeriods.
            get
            {
                List<PeriodNormal> periods = new List<PeriodNormal>();
                foreach (ListViewItem item in this.periodListView.SelectedItems)
                {
                    periods.Add((PeriodNormal)item.Tag);
                }
                return periods;
            }
        }

        private void updateItemFromPeriod(ListViewItem item, PeriodNormal period)
        {
            // Clearing first lets an already-filled item be rewritten on edit without its columns
            // piling up.
            item.SubItems.Clear();
            item.Text = period.PeriodName;
            item.SubItems.Add(period.PeriodBegin.ToString("HH:mm"));
            // An end on a later date than the begin is marked as next day. Example: 22:00 to 06:00
            // shows its end as NextDay followed by 06:00.
            item.SubItems.Add((period.PeriodEnd.Date > period.PeriodBegin.Date ? ResPub.NextDay : "") + period.PeriodEnd.ToString("HH:mm"));
            item.SubItems.Add(period.PeriodBeginChk ? ResPub.Prd_MustSignin : ResPub.Prd_NeedlessSignin);
            item.SubItems.Add(period.PeriodEndChk ? ResPub.Prd_MustSignout : ResPub.Prd_NeedlessSignout);
            // The sign-in window runs from BeginSpanBegin minutes before the begin to BeginSpanEnd
            // minutes after it. Example: begin 08:00 with 30 and 15 shows 07:30 and 08:15. The
            // sign-out window at 476–477 works the same way from the end, and a window is blank
            // when that check isn't required.
            item.SubItems.Add(period.PeriodBeginChk ? (period.PeriodBegin - TimeSpan.FromMinutes(period.BeginSpanBegin)).ToString("HH:mm") : "");
            item.SubItems.Add(period.PeriodBeginChk ? (period.PeriodBegin + TimeSpan.FromMinutes(period.BeginSpanEnd)).ToString("HH:mm") : "");
            item.SubItems.Add(period.PeriodEndChk ? (period.PeriodEnd - TimeSpan.FromMinutes(period.EndSpanBegin)).ToString("HH:mm") : "");
            item.SubItems.Add(period.PeriodEndChk ? (period.PeriodEnd + TimeSpan.FromMinutes(period.EndSpanEnd)).ToString("HH:mm") : "");
            item.Tag = period;
        }

        private void buttonsEnableState()
        {
            int selected = this.periodListView.SelectedItems.Count;
            // Edit needs exactly one period; delete and make-shift need at least one. Both exports
            // act on the whole list, so they depend only on the count.
            this.modifyPeriButton.Enabled = selected == 1;
            this.deletePeriButton.Enabled = selected > 0;
            this.addToShiftButton.Enabled = selected > 0;
            this.exportPeriXmlButton.Enabled = this.allPeriods.Count > 0;
            this.exportPeriExcelButton.Enabled = this.allPeriods.Count > 0;
        }

        private void periodListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonsEnableState();
        }

        private void periodListView_DoubleClick(object sender, EventArgs e)
        {
            // A double click edits only when exactly one item is selected, the same rule that
            // enables the edit button.
            if (this.periodListView.SelectedItems.Count == 1)
            {
                modifyPeriButton_ItemClick(null, null);
            }
        }

        private void addLog(SysLogType type, string format, PeriodNormal p)
        {
            // The format gets {0} the ID, {1} the name and {2} the begin and end as HH:mm--HH:mm,
            // and the entry is logged under the online admin's name.
            Login.remoteServer.Log_Add(new SysLogItem(type,
                string.Format(format, p.PeriodID, p.PeriodName, p.PeriodBegin.ToString("HH:mm") + "--" + p.PeriodEnd.ToString("HH:mm")),
                MainForm.onlineUser.AdminName));
        }

        /// <summary>
        /// 新建时段
        /// </summary>
        public void newPeriButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            PeriodNormal p = FormPeriodSet.NewPeriod();
            using (FormPeriodSet formPeriod = new FormPeriodSet(p))
            {
                // Any result but OK leaves the list and log as they were.
                if (formPeriod.ShowDialog(this.FindForm()) != DialogResult.OK)
                {
                    return;
                }
            }
            addLog(SysLogType.AttNewPrd, ResPub.Prd_PrdLog_NewPrd, p);
            this.allPeriods.Add(p);
            ListViewItem item = new ListViewItem();
            updateItemFromPeriod(item, p);
            this.periodListView.Items.Add(item);
            // The new item becomes the only selection, so the button states follow it.
            this.periodListView.SelectedItems.Clear();
            item.Selected = true;
            buttonsEnableState();
        }

        /// <summary>
        /// 修改时段 (a copy is edited, so Cancel leaves the listed one as it was)
        /// </summary>
        internal void modifyPeriButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.periodListView.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = this.periodListView.SelectedItems[0];
            // The dialog edits a clone, so a Cancel leaves the object shared by the list item and
            // allPeriods unchanged.
            PeriodNormal period = (PeriodNormal)((PeriodNormal)item.Tag).Clone();
            using (FormPeriodSet formPeriod = new FormPeriodSet(period))
            {
                if (formPeriod.ShowDialog(this.FindForm()) != DialogResult.OK)
                {
                    return;
                }
            }
            addLog(SysLogType.AttModifyPrd, ResPub.Prd_PrdLog_ModifyPrd, period);
            // IndexOf must run while item.Tag is still the old object; updateItemFromPeriod then
            // sets the Tag to the new one.
            this.allPeriods[this.allPeriods.IndexOf((PeriodNormal)item.Tag)] = period;
            updateItemFromPeriod(item, period);
        }

        /// <summary>
        /// 删除时段 (the chosen ones, after asking)
        /// </summary>
        internal void deletePeriButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.periodListView.SelectedItems.Count == 0)
            {
                return;
            }
            if (MessageBox.Show(ResPub.Prd_Delete_Ask, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // Removing an item from Items also takes it out of SelectedItems, so taking index 0
            // each time walks through every selected item and the loop ends when none are left.
            while (this.periodListView.SelectedItems.Count > 0)
            {
                ListViewItem item = this.periodListView.SelectedItems[0];
                PeriodNormal p = (PeriodNormal)item.Tag;
                ((IShiftDao)Login.remoteServer).Prd_RemoveByID(p.PeriodID);
                addLog(SysLogType.AttDelePrd, ResPub.Prd_PrdLog_DelePrd, p);
                this.allPeriods.Remove(p);
                this.periodListView.Items.Remove(item);
            }
            buttonsEnableState();
        }

        /// <summary>
        /// 由选中时段生成正常班次 (a new one, or the periods added to a shift chosen in the dialog)
        /// </summary>
        internal void addToShiftButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.periodListView.SelectedItems.Count == 0)
            {
                return;
            }
            using (AddPeriodToShiftNormal addToShift = new AddPeriodToShiftNormal())
            {
                // The dialog gets its own copy of the list, so changes to that list don't reach
                // allPeriods, although the period objects are shared. The screen isn't refreshed
                // when the dialog closes.
                addToShift.SetPeriodInfo(new List<PeriodNormal>(this.allPeriods), this.SelectedPeriods);
                addToShift.ShowDialog(this.FindForm());
            }
        }

        /// <summary>
        /// 导出时段到XML
        /// </summary>
        internal void exportPeriXmlButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports every period, not just the selected ones.
            new Export().ExportPeriodXML(this.allPeriods);
        }

        /// <summary>
        /// 导出时段到Excel
        /// </summary>
        internal void exportPeriExcelButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Export().ExportPeriod2File(this.allPeriods);
        }

        /// <summary>
        /// 从XML导入时段: each valid one is added; one whose name is taken, or that PeriodsVerify refuses, is skipped
        /// </summary>
        internal void importPeriButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PeriodNormal> imported;
            new Export().ImportPeriodXML(out imported);
            // An empty or null import ends here without any message.
            if (imported == null || imported.Count == 0)
            {
                return;
            }
            int added = 0;
            foreach (PeriodNormal p in imported)
            {
                // The ID read from the file is dropped before validation, and a period that is
                // added gets the ID returned by the server.
                p.PeriodID = -1;
                if (PeriodsVerify.PrdNormalValid(p, false))
                {
                    p.PeriodID = ((IShiftDao)Login.remoteServer).Prd_Add(p);
                    addLog(SysLogType.AttNewPrd, ResPub.Prd_PrdLog_NewPrd, p);
                    added++;
                }
            }
            // Reloading from the server shows the added periods with their new IDs and clears the
            // selection.
            RefreshData();
            // The second count is the skipped periods. Example: 5 read and 3 added shows 3 and 2.
            MessageBox.Show(string.Format(ResPub.Import_Result_Count, added, imported.Count - added), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
