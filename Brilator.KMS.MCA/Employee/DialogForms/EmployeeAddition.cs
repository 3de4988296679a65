/*
 * Lets the user add, rename and delete extra employee attribute definitions, holding every change
 * in memory until OK is pressed. The constructor takes the caller's definition list and the parent
 * EmployeeManage form, and OnLoad shows that list. The Add, ReName and Delete handlers record
 * pending work in three lists (add, modify, delete) and enable OK. On OK, those lists are sent to
 * the remote IEmployeeDao in the order add, delete, modify; the shared list and the client
 * dictionary are updated to match, and the parent's column headers are refreshed. IsValidateName
 * rejects names that clash with built-in employee fields or with other entries, ignoring case and
 * spaces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Controls.Controls;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS;
using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;


namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 员工附加属性
    /// </summary>
    public partial class EmployeeAddition : Hangul_Form
    {
        private EmployeeInfo employeeInfo;
        /// <summary>
        /// 所有的员工附加属性，在员工管理界面会传入
        /// </summary>
        private List<EmployeeAdditionDef> employeeAdditionDefList;
        /// <summary>
        /// Returns the same list instance passed to the constructor, so after OK it already holds
        /// the added, removed and renamed definitions.
        /// </summary>
        public  List<EmployeeAdditionDef> EmployeeAdditionDefList
        {
            get
            {
                return employeeAdditionDefList;
            }
        }

        /// <summary>
        /// 新增加的员工附加属性，需要增加到数据库中
        /// </summary>
        private List<EmployeeAdditionDef> employeeAdditionDefAddList = new List<EmployeeAdditionDef>();

        /// <summary>
        /// 需要从数据库中删除的员工附加属性
        /// </summary>
        private List<EmployeeAdditionDef> employeeAdditionDefDeleteList = new List<EmployeeAdditionDef>();

        /// <summary>
        /// 需要修改的员工附加属性
        /// </summary>
        private List<EmployeeAdditionDef> employeeAdditionDefModifyList = new List<EmployeeAdditionDef>();

        /// <summary>
        /// 指向父窗体
        /// </summary>
        private EmployeeManage employeeManage;
       
        public EmployeeAddition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The stored list is the caller's own object, not a copy, so button_OK_Click edits it in
        /// place.
        /// </summary>
        public EmployeeAddition(EmployeeInfo employeeInfo,List<EmployeeAdditionDef> employeeAdditionDefList, EmployeeManage employeeManage)
        {
            InitializeComponent();

            this.employeeInfo = employeeInfo;
            this.employeeAdditionDefList = employeeAdditionDefList;
            this.employeeManage = employeeManage;
        }

        #region 重载
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after base.OnLoad so the list view is filled only once the form has loaded.
            LoadEmployeeAddition();
        }
        #endregion

        private void LoadEmployeeAddition()
        {
            foreach (EmployeeAdditionDef employeeAdditionDef in this.employeeAdditionDefList)
            {
                AddOneListViewItem(employeeAdditionDef);
            }
        }

        private void AddOneListViewItem(EmployeeAdditionDef item)
        {
            ListViewItem listViewItem = new ListViewItem(item.DefName);
            // The Tag keeps the definition object itself; rename and delete read it back from the
            // selected row instead of looking it up by name.
            listViewItem.Tag = item;

            listView_EmployeeAdditionDef.Items.Add(listViewItem);
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            // The limit of 15 counts every row shown, including pending additions, so deletions
            // free room at once.
            if (this.listView_EmployeeAdditionDef.Items.Count >= 15)
            {
                MessageBox.Show(ResPub.EmployeeDao_Add_AdditionDef_MAXHint, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (this.hint_TextBox__DefName.Text.Trim() != "" && this.hint_TextBox__DefName.ForeColor != Color.LightGray  && this.IsValidateName(this.hint_TextBox__DefName.Text,OperateParameter.ADD))
            {
                // Reached only when the trimmed text is non-empty, the box is not in its
                // light-gray hint colour, and IsValidateName accepts the name, which has already
                // shown any duplicate message.
                EmployeeAdditionDef employeeAdditionDef = new EmployeeAdditionDef();
                // Marks the definition as unsaved; button_OK_Click replaces this with the ID
                // returned by Employee_Addition_Add.
                employeeAdditionDef.DefID = EmployeeAdditionDef.NEW_Def_ID;
                employeeAdditionDef.DefName = this.hint_TextBox__DefName.Text.Trim();
                // Every definition created here is of string type.
                employeeAdditionDef.DefType = STAFF_ADD_TYPE.STRING;

                this.AddOneListViewItem(employeeAdditionDef);

                this.employeeAdditionDefAddList.Add(employeeAdditionDef);
                this.listView_EmployeeAdditionDef.SelectedItems.Clear();
                // Clearing the text lets the next name be typed at once; OK becomes enabled
                // because there is now pending work.
                this.hint_TextBox__DefName.Text = "";
                this.button_OK.Enabled = true;
            }
        }

        /// <summary>
        /// 验证是否重名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsValidateName(string name, OperateParameter operateParameter)
        {
            // Starts as valid; either check below can clear it, and the second check is skipped
            // once it is false.
            bool flag = true;
            int index=-1;
            // For MODIFY the selected row's index is recorded so the row being renamed is not
            // counted as its own duplicate; this needs a selected row, or SelectedItems[0] throws.
            // For ADD, index stays -1 and no row is skipped.
            if (operateParameter == OperateParameter.MODIFY)
            {
                index = this.listView_EmployeeAdditionDef.SelectedItems[0].Index;
            }

            // Removes case and every space, e.g. " Work Phone " becomes "workphone", so names
            // differing only in spacing or case count as equal.
            name = name.Trim().ToLower().Replace(" ", "");

            // Built-in employee field captions are normalised the same way, so a custom attribute
            // cannot reuse the name of a standard column.
            if (ResPub.EmployeeDao_EmployeeFileName_BrchID.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_EmployeeCode.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_EmployeeName.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Gender.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Birthday.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Nation.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_NATIVEPLACE.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_ZhengZhi.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_MARITALSTATUS.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Health.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Title.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_APOSITION.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_EDUCATION.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_School.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Graduation.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_WorkPhone.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_EnrollDate.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Privilege.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_IDCard.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_AddrHome.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_CardCode.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Mobile.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_IsCheck.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_OnRule.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_OffRule.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_CanOvertime.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_HaveFesta.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_Comment.ToLower().Replace(" ", "") == name ||
                ResPub.EmployeeDao_EmployeeFileName_DevType.ToLower().Replace(" ", "") == name)
            {
                MessageBox.Show(ResPub.EmployeeDao_AdditionDefName_Duplicate,ResPub.Hint,MessageBoxButtons.OK,MessageBoxIcon.Information);
                flag = false;
            }

            if (flag)
	        {
                foreach (ListViewItem item in listView_EmployeeAdditionDef.Items)
                {
                    // Row texts get the same lower-casing and space removal; the first match shows
                    // the duplicate message and stops the scan.
                    if (item.Text.ToLower().Replace(" ", "") == name && index != item.Index)
                    {
                        MessageBox.Show(ResPub.EmployeeDao_AdditionDefName_Duplicate, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        flag = false;
                        break;
                    }
                }
	        }
            return flag;
        }

        private void button_ReName_Click(object sender, EventArgs e)
        {
            if(this.listView_EmployeeAdditionDef.SelectedItems.Count > 0)
            {
                EmployeeAdditionDef item = (EmployeeAdditionDef)this.listView_EmployeeAdditionDef.SelectedItems[0].Tag;
                // The rename dialog gets this form so it can reach back into it, and returns the
                // edited definition through its EmployeeAdditionDef property.
                EmployeeAdditionDef_ReName employeeAdditionDef_ReName = new EmployeeAdditionDef_ReName(item,this);
                if (employeeAdditionDef_ReName.ShowDialog() == DialogResult.Yes)
                {
                    item = employeeAdditionDef_ReName.EmployeeAdditionDef;

                    // The row's Tag and Text are both updated so later handlers and the display
                    // agree with the new name.
                    this.listView_EmployeeAdditionDef.SelectedItems[0].Tag = item;
                    this.listView_EmployeeAdditionDef.SelectedItems[0].Text = item.DefName;

                    // A definition still waiting to be added is only moved to the end of the add
                    // list, not queued for modification, because its insert will carry the new
                    // name.
                    if (this.employeeAdditionDefAddList.Contains(item))
                    {
                        employeeAdditionDefAddList.Remove(item);
                        employeeAdditionDefAddList.Add(item);
                    }
                    else if (!this.employeeAdditionDefModifyList.Contains(item))
                    {
                        // The Contains check keeps a definition renamed several times from being
                        // sent to the server more than once.
                        this.employeeAdditionDefModifyList.Add(item);
                    }
                    this.button_OK.Enabled = true;
                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (this.listView_EmployeeAdditionDef.SelectedItems.Count > 0)
            {
                EmployeeAdditionDef item = (EmployeeAdditionDef)this.listView_EmployeeAdditionDef.SelectedItems[0].Tag;

                // A pending addition is just dropped and never reaches the server; a saved one
                // leaves the modify list so it is not modified, then queues for deletion.
                if (this.employeeAdditionDefAddList.Contains(item))
                {
                    this.employeeAdditionDefAddList.Remove(item);
                }
                else
                {
                    this.employeeAdditionDefModifyList.Remove(item);
                    this.employeeAdditionDefDeleteList.Add(item);
                }
                this.listView_EmployeeAdditionDef.SelectedItems[0].Remove();
                this.button_OK.Enabled = true;
            }
        }

        /// <summary>
        /// 附加属性特殊处理：如果用户单击保存，
        /// 则把新增的附加属性添加到employeeAdditionDefList，
        /// 把需要修改的更改到employeeAdditionDefList、Client的【员工字典】，
        /// 把需要删除的附加属性从employeeAdditionDefList、Client的【员工字典】中删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Serves two purposes: while true, the delete confirmation has not yet been shown;
            // once false, the column headers must be refreshed at the end.
            bool isUserClickYes = true;

            foreach (EmployeeAdditionDef employeeAdditionDef in this.employeeAdditionDefAddList)
            {
                // The server assigns the real ID, which later delete or modify calls and the
                // client dictionary rely on.
                employeeAdditionDef.DefID = ((IEmployeeDao)Login.remoteServer).Employee_Addition_Add(employeeAdditionDef);
                this.employeeAdditionDefList.Add(employeeAdditionDef);
            }

            foreach (EmployeeAdditionDef employeeAdditionDef in this.employeeAdditionDefDeleteList)
            {
                // The user is asked only once, before the first deletion; Cancel leaves the loop
                // so no deletion is sent, and after OK the rest go through without asking again.
                if (isUserClickYes)
                {
                    if (MessageBox.Show(ResPub.EmployeeDao_Delete_AdditionDefHint, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        break;
                    }
                    isUserClickYes = false;
                }
                ((IEmployeeDao)Login.remoteServer).Employee_Addition_DeleteByID(employeeAdditionDef.DefID);

                //更改Client字典
                Login.userNativeInfo.Delete_EmployeeAdditionDef_ColumnNameByID(employeeAdditionDef.DefID);
                // Kept in step with the server so the caller's list no longer shows the deleted
                // definition.
                this.employeeAdditionDefList.Remove(employeeAdditionDef);
            }

            foreach (EmployeeAdditionDef employeeAdditionDef in this.employeeAdditionDefModifyList)
            {
                ((IEmployeeDao)Login.remoteServer).Employee_Addition_Modify(employeeAdditionDef);

                // Removing and reinserting at the same index keeps the definition's position in
                // the shared list.
                int index = this.employeeAdditionDefList.IndexOf(employeeAdditionDef);
                this.employeeAdditionDefList.Remove(employeeAdditionDef);
                this.employeeAdditionDefList.Insert(index, employeeAdditionDef);

                //更改Client字典
                Login.userNativeInfo.Modify_EmployeeAdditionDef_ColumnNameByID(employeeAdditionDef.DefID, employeeAdditionDef.DefName);
                
                // Any modification also triggers the header refresh below.
                isUserClickYes = false;
            }

            //刷新列名显示
            if (!isUserClickYes)
            {
                // Runs only if a deletion was confirmed or a modification was sent, so the
                // parent's employee list view shows current column names. Because button_OK's
                // DialogResult is Yes, the dialog closes after this handler.
                employeeManage.employeeListView1.SetEmployeeListViewColumnHeader();
            }
            
        }

        private void listView_EmployeeAdditionDef_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Rename and Delete act on SelectedItems[0], so they are enabled only while a row is
            // selected.
            if (listView_EmployeeAdditionDef.SelectedItems.Count > 0)
            {
                this.button_ReName.Enabled = true;
                this.button_Delete.Enabled = true;
            }
            else if (listView_EmployeeAdditionDef.SelectedItems.Count == 0)
            {
                this.button_ReName.Enabled = false;
                this.button_Delete.Enabled = false;
            }            
        }
    }
}
