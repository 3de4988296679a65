/*
 * Adds eight ribbon buttons to ribbonPageGroupUDisk and handles their clicks. Each handler first
 * gathers its input (the selected terminal, the chosen terminals, employees picked from the branch
 * tree, or files from an open dialog) and then hands it to a modal form. Two shared pickers feed
 * the handlers: OpenDevFiles returns the chosen paths or null, and ChooseEmployees shows a
 * branch-employee control through ShowInDialog. ShowInDialog hosts any control above an OK/Cancel
 * pair and detaches it before returning, so the caller can still read the control and must dispose
 * it. The administrator and record imports parse files here with HdcpParser, and the record import
 * also stores rows and writes a log entry for each file through Login.remoteServer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brilator.FaceID;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Employee.UserControls;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// 考勤机管理, 上传与U盘 (the device screen's upload and U-disk buttons: employees and
    /// administrators to terminals and to U-disk files, employees, administrators and records from
    /// those files, the captured photos)
    /// </summary>
    public partial class DevManage
    {
        /// <summary>
        /// These fields are set only by InitializeFilesGroup and stay null until it has run.
        /// </summary>
        internal BarButtonItem barBtnUpEmpMod;
        internal BarButtonItem barBtnUpEmp2U;
        internal BarButtonItem barBtnUpAdm2U;
        internal BarButtonItem barBtnUpAdmMod;
        internal BarButtonItem barBtnEmpFromU;
        internal BarButtonItem barBtnAdmFromU;
        internal BarButtonItem barBtnRcdFromU;
        internal BarButtonItem barBtnBrowsePic;

        /// <summary>
        /// 上传与U盘按钮 (in ribbonPageGroupUDisk)
        /// </summary>
        private void InitializeFilesGroup()
        {
            this.barBtnUpEmpMod = AddButton(this.ribbonPageGroupUDisk, "barBtnUpEmpMod", ResPub.Btn_UpEmpMod, this.barBtnUpEmpMod_ItemClick);
            this.barBtnUpAdmMod = AddButton(this.ribbonPageGroupUDisk, "barBtnUpAdmMod", ResPub.Main_Nav_UpAdmMod, this.barBtnUpAdmMod_ItemClick);
            this.barBtnUpEmp2U = AddButton(this.ribbonPageGroupUDisk, "barBtnUpEmp2U", ResPub.Dev_UpEmp2U, this.barBtnUpEmp2U_ItemClick);
            this.barBtnUpAdm2U = AddButton(this.ribbonPageGroupUDisk, "barBtnUpAdm2U", ResPub.Dev_UpAdm2U, this.barBtnUpAdm2U_ItemClick);
            this.barBtnEmpFromU = AddButton(this.ribbonPageGroupUDisk, "barBtnEmpFromU", ResPub.Btn_EmpFromU, this.barBtnEmpFromU_ItemClick);
            this.barBtnAdmFromU = AddButton(this.ribbonPageGroupUDisk, "barBtnAdmFromU", ResPub.Btn_AdmFromU, this.barBtnAdmFromU_ItemClick);
            this.barBtnRcdFromU = AddButton(this.ribbonPageGroupUDisk, "barBtnRcdFromU", ResPub.Btn_RcdFromU, this.barBtnRcdFromU_ItemClick);
            this.barBtnBrowsePic = AddButton(this.ribbonPageGroupUDisk, "barBtnBrowsePic", ResPub.Main_Nav_BrowsePic, this.barBtnBrowsePic_ItemClick);
        }

        /// <summary>
        /// 上传员工 (with photos) to the selected terminal
        /// </summary>
        public void barBtnUpEmpMod_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevInfoEx di = SelectedDev();
            // When SelectedDev gives null, nothing opens and this handler shows no message of its
            // own.
            if (di == null)
            {
                return;
            }
            // The using block disposes the form once the dialog closes, and its result is not read
            // here.
            using (UploadEmpToDev form = new UploadEmpToDev(di))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 上传管理员 to the selected terminals (all when none is selected)
        /// </summary>
        public void barBtnUpAdmMod_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the single-terminal upload, no null check is made, and ChosenDevs' result
            // goes straight to UploadAdm.
            using (UploadAdm form = new UploadAdm(ChosenDevs()))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 导出员工到U盘: the employees are chosen first, then written to USER.txt
        /// </summary>
        public void barBtnUpEmp2U_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<EmployeeInfo> employees = ChooseEmployees();
            // ChooseEmployees gives null on Cancel, and an empty list after its own hint when OK
            // is pressed with nothing selected; both cases stop here without opening the export
            // form.
            if (employees == null || employees.Count == 0)
            {
                return;
            }
            using (UploadEmpToUPan form = new UploadEmpToUPan(employees))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 导出管理员到U盘 (MANAGER.txt)
        /// </summary>
        public void barBtnUpAdm2U_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The parameterless UploadAdm constructor is used, whereas barBtnUpAdmMod passes the
            // chosen terminals.
            using (UploadAdm form = new UploadAdm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 从文件导入员工: the file, then the terminal it was taken from
        /// </summary>
        public void barBtnEmpFromU_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Multiselect is off, so a non-null result holds exactly one path and files[0] is that
            // file.
            string[] files = OpenDevFiles(false);
            if (files == null)
            {
                return;
            }
            // The path and the whole terminal list go to EmpChooseDevId, and the terminal is
            // picked there, not here.
            using (EmpChooseDevId form = new EmpChooseDevId(files[0], this.devList))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 从文件导入管理员: the file, then the device type it was written for
        /// </summary>
        public void barBtnAdmFromU_ItemClick(object sender, ItemClickEventArgs e)
        {
            string[] files = OpenDevFiles(false);
            if (files == null)
            {
                return;
            }
            // The first terminal's DevType is offered as the default, and an empty device list
            // passes an empty string instead.
            EmpChooseDevType chooseType = new EmpChooseDevType(this.devList.Count > 0 ? this.devList[0].DevType : "");
            // The dialog result is not read; a null SelectedDevTypeLocalStr is what signals that
            // no type was chosen.
            chooseType.ShowDialog(this);
            if (chooseType.SelectedDevTypeLocalStr == null)
            {
                return;
            }
            // The localized type name is mapped through StaticMetods.GetHWDevType, and the runtime
            // type name of the returned object is what the parser receives as the device type.
            string devType = StaticMetods.GetHWDevType(chooseType.SelectedDevTypeLocalStr).GetType().ToString();
            List<DevAdminInfo> admins = HdcpParser.ParseFileToAdmInfoList(files[0], devType, null);
            // An empty list shows ResPub.Tip_NoEmpExist formatted with the file path, and no
            // import form is opened.
            if (admins.Count == 0)
            {
                MessageBox.Show(string.Format(ResPub.Tip_NoEmpExist, files[0]), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (ChooseAdm2DBForm form = new ChooseAdm2DBForm())
            {
                // The parsed administrators are loaded into the form's list before it is shown, so
                // the list is already filled when the user first sees it.
                form.chooseAdm2DB1.AddListViewItems(admins);
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 从文件导入记录: one file goes to RcdChooseDevId; for several the terminal of each is chosen
        /// in FileInfoInUPan and each file with a terminal is imported
        /// </summary>
        public void barBtnRcdFromU_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Multiselect is on here, so one or more paths can come back.
            string[] files = OpenDevFiles(true);
            if (files == null)
            {
                return;
            }
            // A single file follows the same path as the employee import: RcdChooseDevId gets the
            // path and the terminal list.
            if (files.Length == 1)
            {
                using (RcdChooseDevId form = new RcdChooseDevId(files[0], this.devList))
                {
                    form.ShowDialog(this);
                }
                return;
            }
            // FileInfoInUPan gets a copy of the paths. Its list view rows are read back below,
            // each with Text passed as the file path and Tag as the terminal chosen for it.
            FileInfoInUPan fileInfo = new FileInfoInUPan(new List<string>(files));
            fileInfo.Dock = DockStyle.Fill;
            fileInfo.Text = ResPub.Dev_ChooseRcdFilesDev;
            // Any result other than OK, including closing the window, discards the control;
            // because ShowInDialog has detached it, it is disposed here.
            if (ShowInDialog(fileInfo, ResPub.Btn_RcdFromU, new Size(640, 300)) != DialogResult.OK)
            {
                fileInfo.Dispose();
                return;
            }
            foreach (ListViewItem lvi in fileInfo.listView1.Items)
            {
                // Rows left without a DevInfoEx in Tag are skipped without any message.
                DevInfoEx di = lvi.Tag as DevInfoEx;
                if (di == null)
                {
                    continue;
                }
                // Each file is parsed with the ID and type of the terminal chosen for that file.
                List<RcdInfo> rcds = HdcpParser.ParseFileToRcdInfoList(di.DevID, di.DevType, lvi.Text, null);
                // The count is taken before Rcd_AddList, which gets the list by ref. This lets the
                // message show the number read beside the list's count after the call, for example
                // 120 and 118.
                int read = rcds.Count;
                Login.remoteServer.Rcd_AddList(ref rcds);
                string text = string.Format(ResPub.DevTip_DownRcdSuccess, lvi.Text, read, rcds.Count);
                // The same text goes to the operation log under the logged-in administrator's name
                // and then to a message box, once per file, so three files produce three boxes.
                Login.remoteServer.Log_Add(new SysLogItem(SysLogType.OperationLog, text, MainForm.onlineUser.AdminName));
                MessageBox.Show(text, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // On the OK path the control is disposed only after the loop, since its rows are read
            // above.
            fileInfo.Dispose();
        }

        /// <summary>
        /// 浏览抓拍照片 of the selected terminals (all when none is selected), of the last 30 days
        /// </summary>
        public void barBtnBrowsePic_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both ends come from DateTime.Today and so fall at midnight; the start is 30 days
            // before today.
            using (BrowsePicForm form = new BrowsePicForm(DateTime.Today.AddDays(-30), DateTime.Today, ChosenDevs()))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 选择设备文件 (null when cancelled)
        /// </summary>
        private string[] OpenDevFiles(bool multiselect)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "*.txt|*.txt|*.*|*.*";
                dialog.Multiselect = multiselect;
                // Cancel gives null rather than an empty array, and null is what every caller
                // tests for.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return null;
                }
                return dialog.FileNames;
            }
        }

        /// <summary>
        /// 选择员工 (with their templates) from the branch tree; null when cancelled
        /// </summary>
        private List<EmployeeInfo> ChooseEmployees()
        {
            // A new control is built on each call, so no selection carries over from an earlier
            // export.
            PublicBranchEmployee_NoPHOTO branchEmployee = new PublicBranchEmployee_NoPHOTO();
            branchEmployee.Dock = DockStyle.Fill;
            branchEmployee.IsContainUnclassed_Branch = true;
            // On Cancel the control is disposed here, because ShowInDialog has already removed it
            // from its form.
            if (ShowInDialog(branchEmployee, ResPub.Dev_ChooseEmpToExport, new Size(700, 480)) != DialogResult.OK)
            {
                branchEmployee.Dispose();
                return null;
            }
            List<EmployeeInfo> employees = new List<EmployeeInfo>();
            // Only the selected rows of the inner list view count. Each Tag is cast to
            // EmployeeInfo, so a row with any other Tag would throw.
            foreach (ListViewItem lvi in branchEmployee.employeeListView1.listView3.SelectedItems)
            {
                employees.Add((EmployeeInfo)lvi.Tag);
            }
            branchEmployee.Dispose();
            // An empty selection after OK shows a hint but still returns the empty list, not null.
            if (employees.Count == 0)
            {
                MessageBox.Show(ResPub.UploadEmp_NoEmp, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return employees;
        }

        /// <summary>
        /// 对话框: the control above OK and Cancel
        /// </summary>
        private DialogResult ShowInDialog(Control content, string caption, Size size)
        {
            // The using block disposes the form together with its child controls, which is why
            // content is removed below before the block ends.
            using (Hangul_Form form = new Hangul_Form())
            {
                Panel buttons = new Panel();
                buttons.Dock = DockStyle.Bottom;
                // The panel takes its width from the requested size, and its height is fixed at 40
                // for the button row.
                buttons.Size = new Size(size.Width, 40);
                Button ok = new Button();
                ok.Text = ResPub.OK;
                ok.DialogResult = DialogResult.OK;
                // Buttons are placed from the right edge. With width 640, OK spans x 470 to 548
                // and Cancel spans 554 to 632, leaving 8 pixels; the right anchors keep that gap
                // on resize.
                ok.SetBounds(size.Width - 170, 8, 78, 25);
                ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                Button cancel = new Button();
                cancel.Text = ResPub.Cancel;
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(size.Width - 86, 8, 78, 25);
                cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                buttons.Controls.Add(ok);
                buttons.Controls.Add(cancel);
                // The panel is added after content, so it is docked to the bottom first and a
                // Fill-docked content takes the space above it.
                form.Controls.Add(content);
                form.Controls.Add(buttons);
                // Enter and Escape trigger OK and Cancel, and those buttons' DialogResult values
                // close the form.
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // ClientSize is set after the controls are added, so the docked panel and anchored
                // buttons lay out against the final size.
                form.ClientSize = size;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Text = caption;
                DialogResult result = form.ShowDialog(this);
                // Detaching content keeps it alive after the form is disposed, so callers can read
                // its selection and must dispose it themselves.
                form.Controls.Remove(content);
                return result;
            }
        }
    }
}
