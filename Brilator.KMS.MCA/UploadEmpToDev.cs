/*
 * A dialog that takes employees picked in a branch and employee list and either writes them to a
 * USER.txt file or uploads them to one device, depending on the constructor used. Both
 * constructors build the same controls, detach the list's double-click detail handler and attach a
 * selection handler that turns the OK button on or off. On OK, btnOK_Click keeps only employees
 * whose HdcpInfo is set and filters them by a device type. In file mode it then writes one command
 * string per employee. In device mode it hands them to ExportEmployees2Dev, which sends them one
 * by one and reports the outcome.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Brilator.FaceID;
using Brilator.FaceID.HWDeviceOperation;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Employee.UserControls;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;

#endregion

namespace Brilator.KMS.MCA
{
    public class UploadEmpToDev : Hangul_Form
    {
        #region Member

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private Brilator.KMS.Controls.Hint_TextBox hint_TextBox1;
        private Brilator.KMS.MCA.Employee.UserControls.PublicBranchEmployee_NoPHOTO branchEmployee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbPhoto;
        private System.Windows.Forms.CheckBox cbInfo;

        /// <summary>
        /// Selected employees that have HdcpInfo, rebuilt from scratch on each OK click; the other
        /// selected ones are left out.
        /// </summary>
        private List<EmployeeInfo> empList;
        /// <summary>
        /// The DevInfoEx given to the device-mode constructor; it stays null in file-export mode.
        /// </summary>
        private DevInfoEx di;
        /// <summary>
        /// Counters for the USER.txt progress bar in btnOK_Click; ExportEmployees2Dev uses its own
        /// locals with the same names.
        /// </summary>
        private uint total;
        private uint done;
        /// <summary>
        /// Set only by the parameterless constructor; btnOK_Click uses it to pick file export
        /// instead of device upload.
        /// </summary>
        private bool isU = false;

        #endregion

        protected override void Dispose(bool disposing)
        {

            
            // The list is emptied and dropped before the designer components are released, so this
            // runs whether or not disposing is true.
            if (empList != null)
            {
                empList.Clear();
                empList = null;
                GC.Collect();
            }
            
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }

        #region 设计器支持所需的方法

        private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadEmpToDev));
			this.btnSearch = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.cbPhoto = new System.Windows.Forms.CheckBox();
			this.cbInfo = new System.Windows.Forms.CheckBox();
			this.hint_TextBox1 = new Brilator.KMS.Controls.Hint_TextBox(this.components);
			this.branchEmployee = new Brilator.KMS.MCA.Employee.UserControls.PublicBranchEmployee_NoPHOTO();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.btnSearch, "btnSearch");
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.panel2.Controls.Add(this.groupBox1);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.branchEmployee, 0, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.cbPhoto);
			this.panel4.Controls.Add(this.cbInfo);
			this.panel4.Controls.Add(this.hint_TextBox1);
			this.panel4.Controls.Add(this.btnSearch);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.cbPhoto, "cbPhoto");
			this.cbPhoto.Name = "cbPhoto";
			this.cbPhoto.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbInfo, "cbInfo");
			this.cbInfo.Checked = true;
			this.cbInfo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbInfo.Name = "cbInfo";
			this.cbInfo.UseVisualStyleBackColor = true;
			this.hint_TextBox1.ForeColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.hint_TextBox1, "hint_TextBox1");
			this.hint_TextBox1.Name = "hint_TextBox1";
			this.hint_TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hint_TextBox1_KeyPress);
			this.branchEmployee.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.branchEmployee, "branchEmployee");
			this.branchEmployee.IsContainRecycle_Branch = true;
			this.branchEmployee.IsContainUnclassed_Branch = true;
			this.branchEmployee.Name = "branchEmployee";
			this.panel3.Controls.Add(this.btnCancel);
			this.panel3.Controls.Add(this.btnOK);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tableLayoutPanel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UploadEmpToDev";
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        #endregion

        #region 构造函数

        public UploadEmpToDev()
        {
            InitializeComponent();
            // Created before any click so btnOK_Click can always call Clear on it.
            empList = new List<EmployeeInfo>();
            Text = ResPub.Dev_UpEmp2U;

            // The photo and info boxes serve only an upload to a device, so export-to-file mode
            // hides them and keeps the branch and employee picker.
            label1.Visible = false;
            cbPhoto.Visible = false;
            cbInfo.Visible = false;
            // In this mode OK leads to more dialogs (device type, folder, overwrite), so the
            // button is relabelled as a next step.
            btnOK.Text = ResPub.NextStep;
            isU = true;                            

            // Double-clicking a row no longer opens employee details in this dialog; selecting
            // rows only drives the OK button through the handler attached next.
            branchEmployee.employeeListView1.listView3.DoubleClick -=
              new System.EventHandler(
            EmployeeListView.showDetailHandler);
                      

            branchEmployee.employeeListView1.listView3.VirtualItemsSelectionRangeChanged +=
                new ListViewVirtualItemsSelectionRangeChangedEventHandler(listView3_OnVirtualItemsSelectionRangeChanged);
        }

        /// <summary>
        /// Device-upload mode: the checkboxes are shown only when the registered type of di reports
        /// photo support.
        /// </summary>
        public UploadEmpToDev(DevInfoEx di)
        {
            InitializeComponent();
            empList = new List<EmployeeInfo>();

            this.di = di;
            // Both early returns also skip the handler changes at the end of this constructor, so
            // the list keeps its double-click handler and OK is not tied to the selection.
            if (di == null)
                return;

            if (!DevTypeReflection.DevTypeStrDict.ContainsKey(di.DevType))
                return;

            if (DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportPhoto)
            {
                label1.Visible = true;
                cbPhoto.Visible = true;
                cbInfo.Visible = true;
            }
            else
            {
                label1.Visible = false;
                cbPhoto.Visible = false;
                cbInfo.Visible = false;
            }


            branchEmployee.employeeListView1.listView3.DoubleClick -=
          new System.EventHandler(
        EmployeeListView.showDetailHandler);
            branchEmployee.employeeListView1.listView3.VirtualItemsSelectionRangeChanged +=
                new ListViewVirtualItemsSelectionRangeChangedEventHandler(listView3_OnVirtualItemsSelectionRangeChanged);
        }

        #endregion

        #region 成员方法

        #region 事件处理

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With a virtual list, SelectedIndices gives the row positions, and the EmployeeInfo
            // is read from each row's Tag.
            int selectedItemCount = branchEmployee.employeeListView1.listView3.SelectedIndices.Count;
            if (selectedItemCount == 0)
            {
                MessageBox.Show(ResPub.UploadEmp_NoEmp, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #region 无hdcp提示
            List<EmployeeInfo> without_hdcpInfo = new List<EmployeeInfo>(selectedItemCount);
            empList.Clear();

            foreach (int i in branchEmployee.employeeListView1.listView3.SelectedIndices)
            {
                EmployeeInfo emp =
                    (EmployeeInfo) branchEmployee.employeeListView1.listView3.Items[i].Tag;
                // Employees without HdcpInfo cannot be filtered by device type or written out, so
                // they are set aside and listed in the tip dialog.
                if (emp.HdcpInfo == null)
                {
                    without_hdcpInfo.Add(emp);
                }
                else
                {
                    empList.Add(emp);
                }
            }

            if (without_hdcpInfo.Count > 0)
            {
                //有未分配模板提示
                if (without_hdcpInfo.Count == selectedItemCount)
                {
                    //全部未分配
                    without_hdcpInfo.Clear();
                    MessageBox.Show(ResPub.Dev_AllEmpNoMdl, ResPub.Hint, MessageBoxButtons.OK , MessageBoxIcon.Information);
                    return;
                }
                //存在模板
                EmpWithoutModuleWhenUp2DevTip empWithoutModuleWhenUp2DevTip = new EmpWithoutModuleWhenUp2DevTip(without_hdcpInfo);
                // Any answer except OK cancels the whole action; on OK only the employees in
                // empList go on.
                DialogResult res = empWithoutModuleWhenUp2DevTip.ShowDialog();
                if (res != DialogResult.OK)
                {
                    return;
                }
                //继续操作
                without_hdcpInfo.Clear();
                selectedItemCount -= without_hdcpInfo.Count;
            }
            #endregion
            // Counts only employees with HdcpInfo. For example, 12 selected with 2 lacking
            // HdcpInfo gives 10.
            int emp_count = empList.Count;

            #region 导出员工到USER.txt文件
            if (isU)
            {

            string[] names;
            Dev.EmpChooseDevType cdt;
            string type;
            List<EmployeeInfo> filteredEmplist;
            FolderBrowserDialog fbd;
            string fileName;

            // The loop repeats the device-type choice, the folder choice and the overwrite check
            // until a usable file path is found or the user backs out. Leaving the loop with break
            // guarantees that type, filteredEmplist and fileName are assigned.
            while (true)
            {
                //将这些员工导出到USER.txt文件中
                names = DevTypeReflection.GetSortedDevTypeStrList();
                if (names == null || names.Length == 0)
                {
                    MessageBox.Show(FaceInRes.DevTip_NoDevDllFile, ResPub.Hint, MessageBoxButtons.OK , MessageBoxIcon.Information);
                    return;
                }
                // empList is non-empty here because the all-missing case already returned, so its
                // first employee's DevType can serve as the preselected type.
                cdt = new Dev.EmpChooseDevType(empList[0].DevType);
                cdt.ShowDialog();
                if (cdt.SelectedDevTypeLocalStr == null)
                    return;

                // The file format is chosen by the full .NET type name of the hardware class for
                // the picked type, and the same string drives both the filter and the line format
                // below.
                type = StaticMetods.GetHWDevType(cdt.SelectedDevTypeLocalStr).GetType().ToString();

                filteredEmplist = HdcpParser.FilterEmplist(empList, type);
                if (filteredEmplist == null || filteredEmplist.Count == 0)
                {
                    MessageBox.Show(
                        string.Format(ResPub.DevTip_EmpMdlError, cdt.SelectedDevTypeLocalStr,
                                      emp_count), ResPub.Hint, MessageBoxButtons.OK , MessageBoxIcon.Information);
                    return;
                }
                // A partial match only warns and continues. For example, emp_count 10 with 7
                // matching shows 10, 3 and 7 in that order.
                if (filteredEmplist.Count < emp_count)
                {
                    MessageBox.Show(
                        string.Format(ResPub.DevTip_EmpMdlMsg, cdt.SelectedDevTypeLocalStr,
                                      emp_count, emp_count - filteredEmplist.Count, filteredEmplist.Count), ResPub.Hint, MessageBoxButtons.OK , MessageBoxIcon.Information);
                }

                fbd = new FolderBrowserDialog
                          {
                              Description = ResPub.EmployeeDao_ExportTxt_SelectFolderPosition,
                              ShowNewFolderButton = true,
                              RootFolder = Environment.SpecialFolder.Desktop
                          };
                // Cancelling the folder dialog closes and disposes this dialog, not just the step.
                if (fbd.ShowDialog() != DialogResult.OK)
                {
                    Close();Dispose();
                    return;
                }

                // The file name is fixed, so each chosen folder receives exactly one USER.txt.
                fileName = fbd.SelectedPath + "\\USER.txt";
                if (!File.Exists(fileName))
                    break;

                // Yes deletes the old file and goes on; No offers to start the loop again from the
                // device-type choice; Cancel closes the dialog.
                DialogResult res1 = MessageBox.Show(ResPub.DB_WhetherOverwriteFile + "\r\n" + fileName, ResPub.Hint, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res1 == DialogResult.Yes)
                {
                    try
                    {
                        File.Delete(fileName);

                    }
                    catch (Exception)
                    {
                        // If the delete fails, the click ends but the dialog stays open with its
                        // selection.
                        MessageBox.Show(ResPub.DB_CannotOverwriteFile, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    break;
                }
                if (res1 != DialogResult.No)
                {
                    Close();Dispose();
                    return;
                }

                DialogResult res2 = MessageBox.Show(ResPub.DB_Retry, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (res2 == DialogResult.Cancel)
                {
                    Close();Dispose();
                    return;
                }
            }


            ProgressbarForm form = ProgressbarForm.GetProgressbarForm(this, "");
            // total and done feed the progress bar and the cancel message.
            total = (uint)filteredEmplist.Count;
            done = 0;

            try
            {
                // append is false and Encoding.Default is the system's ANSI code page, so any
                // existing file is replaced and the text uses that encoding.
                using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default))
                {

                    foreach (EmployeeInfo ei in filteredEmplist)
                    {
                        // Cancelling ends the export with the lines written so far; using and
                        // finally still close the writer and the progress form, but this dialog
                        // stays open.
                        if (form.Cancel)
                        {
                            MessageBox.Show(string.Format(ResPub.DevTip_ExportEmpInfo, total, done), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Arguments run left to right, so done++ passes the old count and the
                        // label shows the new one. For example, the first of 10 passes 0 with the
                        // text 1/10.
                        form.FuncProgress(total, done++, done + "/" + total, string.Format(ResPub.Dev_Up2UProgressDes , ei.EmployeeName, ei.EmployeeCode, fileName));
                        // Each employee becomes one command string followed by a line break, so
                        // the file has one line per filtered employee.
                        sw.Write(HdcpParser.EmployeeInfoToCmdString(type, ei, true));
                        sw.WriteLine();
                        GC.Collect();
                    }

                    form.FuncProgress(total, done, done + "/" + total, ResPub.Progress_ExportSuccess);

                }
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
            finally
            {
                ProgressbarForm.Dispose_ProgressbarForm(this, form);
            }

            // A finished export closes and disposes the dialog.
            Close(); Dispose();
            return;
            }
            #endregion




            #region 导出员工至设备
            else
            {

            // In device mode the filter uses the device's own DevType string instead of a type the
            // user picks.
            List<EmployeeInfo> filteredEmplist = HdcpParser.FilterEmplist(empList, this.di.DevType);
            if (filteredEmplist == null || filteredEmplist.Count == 0)
            {
                MessageBox.Show(
                    string.Format(ResPub.DevTip_EmpMdlError, DevTypeReflection.DevTypeStrDict[this.di.DevType].LocalizedDisplayStr,
                                  emp_count), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (filteredEmplist.Count < emp_count)
            {
                MessageBox.Show(
                    string.Format(ResPub.DevTip_EmpMdlMsg, DevTypeReflection.DevTypeStrDict[this.di.DevType].LocalizedDisplayStr,
                                  emp_count, emp_count - filteredEmplist.Count, filteredEmplist.Count), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // For devices that take photos, at least one of info or photo must be ticked, or there
            // would be nothing to send.
            if (DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportPhoto && (!cbInfo.Checked && !cbPhoto.Checked))
            {
                MessageBox.Show(ResPub.Dev_ChooseNoInfo, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // ExportEmployees2Dev shows its own result messages, and this dialog stays open
                // afterwards.
                ExportEmployees2Dev(filteredEmplist, di);
            }
            catch
            {

            }



            }
            #endregion
        }


        #endregion


        private void btnSearch_Click(object sender, EventArgs e)
        {
            branchEmployee.FindEmployee(hint_TextBox1);
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {

        }

        #region 其它方法

        #region 导出

        /// <summary>
        /// Sends each employee to device di in order, collecting per-employee failures in
        /// errorInfo. Whatever ends the loop, the finally block closes the progress form, writes
        /// one log entry through the remote server and shows a summary.
        /// </summary>
        private void ExportEmployees2Dev(List<EmployeeInfo> emps, DevInfoEx di)
        {
            uint total = (uint)emps.Count;
            if (total == 0)
            {
                MessageBox.Show(ResPub.UploadEmp_NoEmp, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            uint done = 0;
            StringBuilder errorInfo = new StringBuilder();
            ProgressbarForm form = ProgressbarForm.GetProgressbarForm(this, "");
            int successCount = 0;
            try
            {


                for (int i = 0; i < emps.Count; i++)
                {

                    EmployeeInfo emp = emps[i];
                    // Returning here still runs the finally block, so a cancelled run is logged
                    // and reported with the count reached so far.
                    if (form.Cancel)
                    {
                        return;

                    }
                    form.FuncProgress(total, done++, done + "/" + total, string.Format(ResPub.Dev_UpDevProgressDes , emp.EmployeeName, emp.EmployeeCode , di.DevName ,di.DevID));
                    try
                    {
                        // Info is sent whenever the device has no photo support, so the info
                        // checkbox matters only for photo-capable devices.
                        if (!DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportPhoto || cbInfo.Checked)
                        {
                            DeviceOperation.SetEmployee(di, emp);
                           
                        }
                        if (DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportPhoto && cbPhoto.Checked)
                        {
                            // A missing photo stops the whole upload, not just this employee. Any
                            // info already sent for this employee is not counted in successCount.
                            if (emp.Photo == null)
                            {
                                MessageBox.Show(string.Format(ResPub.Tip_EmpNoPhoto, emp.EmployeeCode, emp.EmployeeName),ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                                return;
                            }
                             DeviceOperation.SetEmployeePhoto(di, emp);
                        }
                        // Counted only when every requested step for this employee finished
                        // without throwing.
                        successCount++;
                    }
                    catch (Exception e)
                    {
                        // Device failures are told apart only by text in the exception message,
                        // and each match adds a readable line for that employee. After a matched
                        // failure the loop goes on with the next employee.
                        if (e.Message.Contains("Return(result=\"failed\" reason=\"bad parameter\")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_BadParameter));

                        }
                        else if (e.Message.Contains("Return(result=\" data processing error \")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_DataProcessingError));

                        }
                        else if (e.Message.Contains("Return(result=\" data null error\")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_DataNullError));

                        }
                        else if (e.Message.Contains("Return(result=\" communication  agreement  error\")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_CommuAgreementError));

                        } else if (e.Message.Contains("Return(result=\" be pressed for endidentifier  error"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_EndidentifierError));

                        }
                        else if (e.Message.Contains("Return(result=\"failure\")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_failure));

                        } else if (e.Message.Contains("Return(result=\"failed\" reason=\"write flash error\")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_WriteFlashError));

                        }
                        else if (e.Message.Contains("Return(result=\"failed\" reason=\"employee overflow\")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_EmpFull));

                        }
                        //新增判断未注册照片时 相机返回的错误
                        else if (e.Message.Contains("Return(result=\"failed\" reason=\"unknown id\")"))
                        {
                            errorInfo.Append(string.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID, ResNew.Tip_UnregisteredPhotoFail));

                        }
                        else
                        {
                            // An error not matched by any of the texts above adds one line and
                            // stops the loop, so later employees are not tried.
                            errorInfo.Append(String.Format(ResNew.EmpExportErroDetail, emp.EmployeeCode, emp.EmployeeName, di.DevID,ResNew.Tip_UnkownError));
                            break;
                        }
                    }
                }



                form.FuncProgress(total, done, done + "/" + total, ResPub.Progress_ExportSuccess);
            }
            catch
            {

            }
            finally
            {
                ProgressbarForm.Dispose_ProgressbarForm(this, form);
                // An empty errorInfo is treated as success even after a cancel or a missing photo.
                // In that case the log entry uses emps.Count while the message box uses
                // successCount: cancelling after 3 of 10 logs 10 but shows 3.
                if (errorInfo.Length == 0)
                {
                    Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.服务端_设备_上传用户, string.Format(ResNew.Dev_UpEmpSuccess, di.DevID, emps.Count), MainForm.onlineUser.AdminName));
                    MessageBox.Show(String.Format(ResNew.Dev_UpEmpSuccess, di.DevID,  successCount), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string res = errorInfo.ToString();
                    // The failure text gets the device ID, the total, the successes, the remainder
                    // and the error lines. For example, 10 employees with 7 successes gives 10, 7,
                    // 3 and the lines.
                    Login_Out.Login.remoteServer.Log_Add(new SysLogItem(SysLogType.服务端_设备_上传用户,
                                                      String.Format(ResNew.Dev_UpEmpFail, di.DevID,
                                                                    emps.Count, successCount, emps.Count - successCount,
                                                                   res), MainForm.onlineUser.AdminName));
                MessageBox.Show(String.Format(ResNew.Dev_UpEmpFail, di.DevID, emps.Count, successCount, emps.Count - successCount, res), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            }
        }

        #endregion

        #region 事件处理

        private void listView3_OnVirtualItemsSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {

            // A single-item change (StartIndex equal to EndIndex) or any range being selected
            // turns OK on. Only deselecting a range of more than one item turns it off. For
            // example, deselecting 2 to 5 disables OK, while deselecting item 4 alone leaves it
            // enabled.
            if (e.StartIndex == e.EndIndex || e.IsSelected)
            {
                btnOK.Enabled = true;
                return;
            }
            else
            {
                 btnOK.Enabled = false;
            }
        }

        #endregion 事件处理

        #endregion 其它方法

        private void hint_TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') runs the same employee search as the search button.
            if (e.KeyChar == '\r')
            {
                branchEmployee.FindEmployee(hint_TextBox1);
            }
        }
        #endregion 成员方法
    }
}
