/*
 * Shows a grid with one row per file path passed in and lets the user choose a device for each row
 * from an in-place drop-down. The constructor loads the devices from the remote server into two
 * parallel collections, the combo items and diList, so the same index names the same device in
 * both. A mouse-up on the second column lays the combo over that cell. When the combo loses focus,
 * its choice is written into the cell text, and the chosen DevInfoEx goes into the row's Tag.
 */
using System;
using System.IO;
using System.Collections.Generic;
using KGui2 = Brilator.KMS.Controls.Controls;
using System.Drawing;
using System.Windows.Forms;
using Login = Brilator.KMS.MCA.Login_Out.Login;
using ResMCA =  Brilator.KMS.MCA.Properties.Resources;
using Domain = Brilator.KMS.Domain;
using CC = Brilator.KMS.Utils.PublicStaticMethod;
using Res = Brilator.KMS.ResPub;
using Server = Brilator.KMS.Remoting;
using Type = Brilator.KMS.Types;

namespace Brilator.KMS.MCA.Dev
{
    public partial class FileInfoInUPan : UserControl
    {
        public FileInfoInUPan(List<string> files)
        {
            InitializeComponent();
            this.files = files;
            List<Domain.DevInfo> diAllTemp;
            ((Server.IDevDao)Login.remoteServer).Dev_GetAll(out diAllTemp, 
                CC.JudgeAdminType(MainForm.onlineUser));
            // A null device list ends construction early: no rows are created, and diList stays
            // null.
            if (diAllTemp == null)
            {
                return;
            }
           
            diList = new List<Brilator.KMS.Types.DevInfoEx>(diAllTemp.Count);
            foreach (Domain.DevInfo di in diAllTemp)
            {
                Brilator.KMS.Types.DevInfoEx dc = new Brilator.KMS.Types.DevInfoEx(di);
                // The combo items and diList are filled in the same loop, so combo index i always
                // matches diList[i].
                diList.Add(new Brilator.KMS.Types.DevInfoEx(dc));
                cbListViewCombo.Items.Add(di.DevID);
            }
            
            CreateListViewItem();

            foreach (ColumnHeader ch in this.listView1.Columns)
            {
                // A width of -2 asks WinForms to auto-size each column to its header.
                ch.Width = -2;
            }
        }
        private void CreateListViewItem()
        {
            ListViewItem lv;
            foreach (string file in files)
            {
                lv = new ListViewItem();
                lv.Text = file;
                lv.SubItems.Add(Res.Tip_PleaseSelect);
                // Sub-item colours are ignored unless item styling is switched off, and the red
                // placeholder relies on that.
                lv.UseItemStyleForSubItems = false;
                lv.SubItems[1].ForeColor = Color.Red;
                lv.SubItems.Add(System.IO.File.GetCreationTime(file).ToString("yyyy-MM-dd HH:mm:ss"));

                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                lv.SubItems.Add(fi.Length.ToString() + " bytes");
                lv.SubItems.Add(fi.DirectoryName);
                this.listView1.Items.Add(lv);
            }
        }
        #region 成员变量
        /// <summary>
        /// 上传文档列表
        /// </summary>
        private List<string> files;
        /// <summary>
        /// 设备列表
        /// </summary>
        private List<Brilator.KMS.Types.DevInfoEx> diList;
        #endregion
        #region 属性 正在编辑的设备项
        public ListViewItem lvItemSel
        {
            get;
            set;
        }
        #endregion
        #region cbListViewCombo 事件

        private void cbListViewCombo_Leave(object sender, EventArgs e)
        {
            // lvItemSel must already be set by listView1_MouseUp, because this runs only after the
            // combo was shown over a row.
            if (cbListViewCombo.SelectedIndex >= 0)
            {
                //列表项1为所选设备
                lvItemSel.SubItems[1].Text = cbListViewCombo.Text;
                lvItemSel.Tag = diList[cbListViewCombo.SelectedIndex];
            }
            else if (cbListViewCombo.Items.Count > 0)
            {
                //列表项1为所选设备
                lvItemSel.SubItems[1].Text = cbListViewCombo.Items[0].ToString();
                // If nothing is selected, the first device becomes the default. If there are no
                // devices at all, the row is left as it is.
                lvItemSel.Tag = diList[0];
            }
            cbListViewCombo.Visible = false;
        }

        // 在下拉列表中选择某项时，会触发此事件，然后将下拉列表收起
        private void cbListViewCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Focus goes back to the list first, so the Leave handler stores the choice (under Mono
            // hiding the focused combo raises no Leave).
            listView1.Focus();
            cbListViewCombo.Visible = false;
        }

        private void cbListViewCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)(int)Keys.Escape:
                    // Puts the cell's current text back into the editor before hiding it, so
                    // Escape leaves the cell's value as it was.
                    cbListViewCombo.Text = lvItemSel.SubItems[1].Text;
                    cbListViewCombo.Visible = false;
                    break;
                case (char)(int)Keys.Enter:
                    cbListViewCombo.Visible = false;
                    break;
            }
        }
        #endregion
        #region
        /// <summary>
        /// Hides the control's own Text and maps it to the group box caption instead.
        /// </summary>
        public string Text
        {
            get
            {
                return this.gbfileInfo.Text;
            }
            set
            {
                this.gbfileInfo.Text = value;
            }
        }

        #endregion
        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            lvItemSel = this.listView1.GetItemAt(e.X, e.Y);
            if (lvItemSel != null)
            {
                Rectangle lvItemBounds = lvItemSel.Bounds;
                // Right edge of the second column in list coordinates. If it is negative, that
                // column has scrolled fully out of view to the left.
                int left = lvItemBounds.Left + this.listView1.Columns[0].Width + this.listView1.Columns[1].Width;
                if (left < 0)
                {
                    return;
                }
                // Only clicks inside the second column open the editor. For example, with Left 0,
                // column 0 width 150 and column 1 width 100, only X from 150 to 250 opens it.
                if (e.X > lvItemBounds.Left + this.listView1.Columns[0].Width + this.listView1.Columns[1].Width || e.X < lvItemBounds.Left + this.listView1.Columns[0].Width)
                {
                    return;
                }
                // A negative Left means the list is scrolled horizontally, so the combo is clipped
                // to the part of column 1 that is visible.
                if (lvItemBounds.Left < 0)
                {
                    if (lvItemBounds.Left + this.listView1.Columns[0].Width > this.listView1.Width)
                    {
                        lvItemBounds.Width = this.listView1.Width;
                        lvItemBounds.X = 0;
                    }
                    else
                    {
                        if (lvItemBounds.Left + this.listView1.Columns[0].Width < 0)
                        {
                            // Example: Left -200, widths 150 and 100. Only 50 pixels of column 1
                            // are visible, so the width is 50 and X is 2.
                            lvItemBounds.Width = this.listView1.Columns[1].Width + lvItemBounds.Left + this.listView1.Columns[0].Width;
                            lvItemBounds.X = 2;
                        }
                        else
                        {
                            lvItemBounds.Width = this.listView1.Columns[1].Width;
                            lvItemBounds.X = this.listView1.Columns[0].Width + lvItemBounds.Left + 2;
                        }
                    }
                }
                else if (this.listView1.Columns[1].Width > this.listView1.Width)
                {
                    lvItemBounds.Width = this.listView1.Width;
                }
                else
                {
                    lvItemBounds.Width = this.listView1.Columns[1].Width;
                    // With the earlier example this gives X 152 and width 100.
                    lvItemBounds.X = this.listView1.Columns[0].Width + 2;
                }
                // Moves from list coordinates to group box coordinates, because the combo and the
                // list are siblings in gbfileInfo.
                lvItemBounds.Y += this.listView1.Top;
                lvItemBounds.X += this.listView1.Left;
                cbListViewCombo.Bounds = lvItemBounds;
                cbListViewCombo.Text = lvItemSel.SubItems[1].Text;
                cbListViewCombo.Visible = true;
                cbListViewCombo.BringToFront();
                cbListViewCombo.Focus();
            }
        }
    }
}
