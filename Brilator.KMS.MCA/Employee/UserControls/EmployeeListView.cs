/*
 * Lists employees in listView3, with item i always showing employeeList[i]. Every add, replace or
 * removal changes both at the same index, so index lookups on either one stay valid. SetColumns
 * records one key per column in columnKeys and re-renders. NewItem turns each key into cell text
 * through GetColumnText, which reads an EmployeeInfo property by reflection or finds a custom
 * addition by its definition ID. Each change ends by refreshing the count label. Dragging sends
 * the selected employees as a List<EmployeeInfo>, which DepatTree accepts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;

namespace Brilator.KMS.MCA.Employee.UserControls
{
    /// <summary>
    /// 员工列表 (the employee list: listView3 shows employeeList, item i is employeeList[i] with it as Tag; the
    /// columns are the employee columns of the user's settings; selected employees may be dragged onto the
    /// branch tree). listView3 is not in virtual mode: callers clear its Items, which a virtual list refuses.
    /// </summary>
    public class EmployeeListView : UserControl
    {
        /// <summary>
        /// 自定义字段列的前缀 (as UserNativeInfo names them: EmployeeAdditionDef + DefID)
        /// </summary>
        private const string EmployeeAdditionDefKey = "EmployeeAdditionDef";

        public ListView listView3;
        public Label label37;

        /// <summary>
        /// 列表中的员工 (in the order of listView3's items)
        /// </summary>
        public List<EmployeeInfo> employeeList = new List<EmployeeInfo>();

        /// <summary>
        /// 列对应的EmployeeInfo属性名 (or EmployeeAdditionDef + DefID)
        /// </summary>
        private List<string> columnKeys = new List<string>();

        /// <summary>
        /// Columns are set right after the controls exist. SetColumns also calls SetListView, which
        /// needs listView3 and label37 to be in place.
        /// </summary>
        public EmployeeListView()
        {
            InitializeComponent();
            SetEmployeeListViewColumnHeader();
        }

        private void InitializeComponent()
        {
            this.listView3 = new ListView();
            this.label37 = new Label();
            this.SuspendLayout();
            // 
            // listView3
            // 
            this.listView3.Dock = DockStyle.Fill;
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.HideSelection = false;
            this.listView3.MultiSelect = true;
            this.listView3.Name = "listView3";
            this.listView3.TabIndex = 0;
            this.listView3.View = View.Details;
            this.listView3.SelectedIndexChanged += new EventHandler(this.listView3_SelectedIndexChanged);
            this.listView3.VirtualItemsSelectionRangeChanged += new ListViewVirtualItemsSelectionRangeChangedEventHandler(this.listView3_VirtualItemsSelectionRangeChanged);
            this.listView3.ItemDrag += new ItemDragEventHandler(this.listView3_ItemDrag);
            this.listView3.DoubleClick += new EventHandler(EmployeeListView.showDetailHandler);
            // 
            // label37
            // 
            this.label37.Dock = DockStyle.Bottom;
            this.label37.ImageAlign = ContentAlignment.MiddleLeft;
            this.label37.Name = "label37";
            this.label37.Size = new Size(287, 20);
            this.label37.TabIndex = 1;
            this.label37.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // EmployeeListView
            // 
            this.Controls.Add(this.listView3);
            this.Controls.Add(this.label37);
            this.Name = "EmployeeListView";
            this.Size = new Size(287, 411);
            this.ResumeLayout(false);
        }

        #region 列

        /// <summary>
        /// 按用户设置显示员工列 (the employee columns of Login.userNativeInfo; the built-in ones when it has none)
        /// </summary>
        public void SetEmployeeListViewColumnHeader()
        {
            Dictionary<string, string> chineseToEng;
            Dictionary<string, string> engToChinese;
            if (Login.userNativeInfo != null)
            {
                // The English keys become columnKeys and the localized names become the headers.
                engToChinese = Login.userNativeInfo.GetExportImportEmployeeColumnName(out chineseToEng);
            }
            else
            {
                // Without user settings, only the code and name columns are shown.
                engToChinese = new Dictionary<string, string>();
                engToChinese.Add("EmployeeCode", ResPub.EmployeeDao_EmployeeFileName_EmployeeCode);
                engToChinese.Add("EmployeeName", ResPub.EmployeeDao_EmployeeFileName_EmployeeName);
            }
            SetColumns(engToChinese);
        }

        /// <summary>
        /// 常用列 (employee code and name)
        /// </summary>
        public void Set_Common_ListViewColumns()
        {
            Dictionary<string, string> columns = new Dictionary<string, string>();
            columns.Add("EmployeeCode", ResPub.EmployeeDao_EmployeeFileName_EmployeeCode);
            columns.Add("EmployeeName", ResPub.EmployeeDao_EmployeeFileName_EmployeeName);
            SetColumns(columns);
        }

        /// <summary>
        /// Every existing item is rebuilt at the end, because its cells depend on columnKeys.
        /// </summary>
        private void SetColumns(Dictionary<string, string> columns)
        {
            listView3.BeginUpdate();
            listView3.Columns.Clear();
            columnKeys.Clear();
            foreach (KeyValuePair<string, string> column in columns)
            {
                columnKeys.Add(column.Key);
                // The key becomes the column's Name, the localized text its header, and each
                // column starts 100 pixels wide.
                listView3.Columns.Add(column.Key, column.Value, 100);
            }
            listView3.EndUpdate();
            SetListView(employeeList);
        }

        #endregion

        #region 员工

        /// <summary>
        /// 显示员工 (null: none)
        /// </summary>
        public void SetListView(List<EmployeeInfo> employees)
        {
            // The list is copied, so later changes to the caller's list cannot break the index
            // alignment with the items. A null list shows no employees.
            List<EmployeeInfo> list = employees == null ? new List<EmployeeInfo>() : new List<EmployeeInfo>(employees);
            listView3.BeginUpdate();
            listView3.Items.Clear();
            employeeList = list;
            // Items are built first and added in one AddRange inside Begin/EndUpdate.
            ListViewItem[] items = new ListViewItem[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                items[i] = NewItem(list[i]);
            }
            listView3.Items.AddRange(items);
            listView3.EndUpdate();
            listView3_VirtualItemsSelectionRangeChanged(null, null);
        }

        /// <summary>
        /// 添加员工到列表末尾
        /// </summary>
        public void AddEmployee(EmployeeInfo employee)
        {
            // No duplicate check is made, so adding the same employee twice lists it twice.
            employeeList.Add(employee);
            listView3.Items.Add(NewItem(employee));
            listView3_VirtualItemsSelectionRangeChanged(null, null);
        }

        /// <summary>
        /// 刷新列表中的员工 (the item of the same employee, or of the unsaved new one, shows it)
        /// </summary>
        public void ModifyEmployee(EmployeeInfo employee)
        {
            // Searches by reference, then by EmployeeID, then for the unsaved placeholder row
            // (NEW_Employee_ID). This way a newly saved employee replaces its placeholder. Nothing
            // happens if none of these is found.
            int index = IndexOf(employee);
            if (index < 0)
            {
                index = IndexOf(null);
            }
            if (index < 0)
            {
                return;
            }
            employeeList[index] = employee;
            ListViewItem item = listView3.Items[index];
            ListViewItem newItem = NewItem(employee);
            // The existing item is reused, so its position and selection stay. Index 0 of
            // newItem's sub-items is the item text, which is why copying starts at 1.
            item.SubItems.Clear();
            item.Text = newItem.Text;
            for (int i = 1; i < newItem.SubItems.Count; i++)
            {
                item.SubItems.Add(newItem.SubItems[i].Text);
            }
            item.Tag = employee;
        }

        /// <summary>
        /// 从列表删除员工 (null: the unsaved new employee)
        /// </summary>
        public void DeleteEmployeeFromListView(EmployeeInfo employee)
        {
            // A null employee removes the unsaved placeholder row, as IndexOf maps null to
            // NEW_Employee_ID.
            int index = IndexOf(employee);
            if (index < 0)
            {
                return;
            }
            employeeList.RemoveAt(index);
            listView3.Items.RemoveAt(index);
            listView3_VirtualItemsSelectionRangeChanged(null, null);
        }

        /// <summary>
        /// Returns the index of the same object, else of the first entry with the same EmployeeID,
        /// else -1. For null, only entries with NEW_Employee_ID are matched.
        /// </summary>
        private int IndexOf(EmployeeInfo employee)
        {
            int index = employee == null ? -1 : employeeList.IndexOf(employee);
            if (index >= 0)
            {
                return index;
            }
            long employeeID = employee == null ? EmployeeInfo.NEW_Employee_ID : employee.EmployeeID;
            return employeeList.FindIndex(delegate(EmployeeInfo e) { return e.EmployeeID == employeeID; });
        }

        /// <summary>
        /// The first column's text goes to item.Text and the rest become sub-items, giving one cell
        /// per column key.
        /// </summary>
        private ListViewItem NewItem(EmployeeInfo employee)
        {
            ListViewItem item = new ListViewItem();
            for (int i = 0; i < columnKeys.Count; i++)
            {
                string text = GetColumnText(employee, columnKeys[i]);
                if (i == 0)
                {
                    item.Text = text;
                }
                else
                {
                    item.SubItems.Add(text);
                }
            }
            item.Tag = employee;
            return item;
        }

        private static string GetColumnText(EmployeeInfo employee, string key)
        {
            // Custom columns match by concatenated key: a definition with DefID 12 matches
            // "EmployeeAdditionDef12". A missing addition or null Details shows "".
            if (key.StartsWith(EmployeeAdditionDefKey))
            {
                if (employee.ListAdditionInfo != null)
                {
                    foreach (EmployeeAdditionInfo addition in employee.ListAdditionInfo)
                    {
                        if (addition.Def != null && EmployeeAdditionDefKey + addition.Def.DefID == key)
                        {
                            return addition.Details ?? "";
                        }
                    }
                }
                return "";
            }
            // A key that names no public EmployeeInfo property, or a null value, gives an empty
            // cell.
            PropertyInfo property = typeof(EmployeeInfo).GetProperty(key);
            object value = property == null ? null : property.GetValue(employee, null);
            if (value == null)
            {
                return "";
            }
            if (key == "Gender")
            {
                // Gender must be a short for this unboxing. 0 shows female, 1 male, and any other
                // value is blank.
                short gender = (short)value;
                return gender == 0 ? ResPub.EmployeeDao_Export_Gender_Female : (gender == 1 ? ResPub.EmployeeDao_Export_Gender_Male : "");
            }
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                // DateTime.MinValue counts as unset and shows blank.
                return date == DateTime.MinValue ? "" : date.ToShortDateString();
            }
            if (value is bool)
            {
                return (bool)value ? ResPub.EmployeeDao_Hint_Yes : ResPub.EmployeeDao_Hint_No;
            }
            return value.ToString();
        }

        #endregion

        #region 事件

        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change refreshes the count label.
            listView3_VirtualItemsSelectionRangeChanged(null, null);
        }

        /// <summary>
        /// 选择变化: label37 shows how many employees are listed and selected
        /// </summary>
        public void listView3_VirtualItemsSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            // The format receives the number of listed employees and then the number selected.
            label37.Text = string.Format(ResPub.EmployeeListView_Count, employeeList.Count, listView3.SelectedIndices.Count);
        }

        /// <summary>
        /// 拖动所选员工 (onto the branch tree)
        /// </summary>
        private void listView3_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Every selected employee is dragged, not only the item where the drag began. They are
            // sent in index order, and nothing is dragged when none is selected.
            List<EmployeeInfo> selected = new List<EmployeeInfo>();
            foreach (int i in listView3.SelectedIndices)
            {
                selected.Add(employeeList[i]);
            }
            if (selected.Count > 0)
            {
                listView3.DoDragDrop(selected, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// 双击显示员工详情 (the listed columns of the double-clicked employee)
        /// </summary>
        public static void showDetailHandler(object sender, EventArgs e)
        {
            // Static, so it works for any ListView whose items hold an EmployeeInfo Tag. It pairs
            // each header with its cell for the first selected item, up to the shorter of the two
            // counts, and uses the employee's name as the title.
            ListView listView = sender as ListView;
            if (listView == null || listView.SelectedIndices.Count == 0)
            {
                return;
            }
            ListViewItem item = listView.Items[listView.SelectedIndices[0]];
            StringBuilder detail = new StringBuilder();
            for (int i = 0; i < listView.Columns.Count && i < item.SubItems.Count; i++)
            {
                detail.AppendLine(string.Format("{0}: {1}", listView.Columns[i].Text, item.SubItems[i].Text));
            }
            MessageBox.Show(detail.ToString(), ((EmployeeInfo)item.Tag).EmployeeName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
