/*
 * Wraps one details-view list of terminals. Assigning DevList rebuilds every row through
 * StaticMetods.SetListViewDevInstance, SelectedDevs reads the device objects back from the
 * selected rows' Tag, and RefreshDev refills one existing row in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Types;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// 设备列表 (the terminals, one row each as StaticMetods.SetListViewDevInstance fills it; the row's
    /// Tag is its DevInfoEx)
    /// </summary>
    public class DeviceListView : UserControl
    {
        public ListView listViewDev;
        private List<DevInfoEx> devList;

        public DeviceListView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listViewDev = new ListView();
            this.SuspendLayout();
            // 
            // listViewDev
            // 
            this.listViewDev.Dock = DockStyle.Fill;
            this.listViewDev.FullRowSelect = true;
            this.listViewDev.HideSelection = false;
            this.listViewDev.View = View.Details;
            this.listViewDev.Name = "listViewDev";
            this.listViewDev.Columns.Add(ResPub.DevCol_ID, 70);
            this.listViewDev.Columns.Add(ResPub.DevCol_Name, 110);
            this.listViewDev.Columns.Add(ResPub.DevCol_State, 90);
            this.listViewDev.Columns.Add(ResPub.DevCol_CommType, 70);
            this.listViewDev.Columns.Add(ResPub.DevCol_IP, 110);
            this.listViewDev.Columns.Add(ResPub.EmployeeDao_EmployeeFileName_DevType, 110);
            this.listViewDev.Columns.Add(ResPub.DevCol_Emp, 90);
            this.listViewDev.Columns.Add(ResPub.DevCol_Rcd, 100);
            this.listViewDev.Columns.Add(ResPub.DevCol_Admin, 90);
            this.listViewDev.Columns.Add(ResPub.DevCol_Edition, 70);
            this.listViewDev.Columns.Add(ResPub.DevCol_Serial, 90);
            this.listViewDev.Columns.Add(ResPub.DevCol_Pic, 80);
            // 
            // DeviceListView
            // 
            this.Controls.Add(this.listViewDev);
            this.Name = "DeviceListView";
            this.Size = new System.Drawing.Size(400, 200);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示的设备 (setting it fills the list again; null = none)
        /// </summary>
        public List<DevInfoEx> DevList
        {
            get { return this.devList; }
            set
            {
                // The given list reference is kept, not copied, so items added to it later appear
                // only when DevList is assigned again.
                this.devList = value;
                // BeginUpdate and EndUpdate hold off repainting while all rows are cleared and
                // rebuilt.
                this.listViewDev.BeginUpdate();
                this.listViewDev.Items.Clear();
                if (value != null)
                {
                    foreach (DevInfoEx di in value)
                    {
                        ListViewItem item = new ListViewItem();
                        StaticMetods.SetListViewDevInstance(item, di);
                        this.listViewDev.Items.Add(item);
                    }
                }
                this.listViewDev.EndUpdate();
            }
        }

        /// <summary>
        /// 选中的设备
        /// </summary>
        public List<DevInfoEx> SelectedDevs
        {
            get
            {
                List<DevInfoEx> list = new List<DevInfoEx>();
                foreach (ListViewItem item in this.listViewDev.SelectedItems)
                {
                    // Each selected row's Tag is cast to DevInfoEx, and when nothing is selected
                    // the result is an empty list, never null.
                    list.Add((DevInfoEx)item.Tag);
                }
                return list;
            }
        }

        /// <summary>
        /// 刷新一台设备的行 (after its state or counts changed)
        /// </summary>
        public void RefreshDev(DevInfoEx di)
        {
            foreach (ListViewItem item in this.listViewDev.Items)
            {
                // Rows are matched by reference, so a different DevInfoEx object for the same
                // terminal finds no row and the call does nothing.
                if (item.Tag == di)
                {
                    StaticMetods.SetListViewDevInstance(item, di);
                    return;
                }
            }
        }
    }
}
