using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Brilator.FaceID;
using System.Drawing;
using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS;

namespace Brilator.KMS.MCA.Dev
{
    public class UploadEmpToUPan : Hangul_Form
    {
        /// <summary>
        /// Required designer variable. 
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadEmpToUPan));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.listViewEmp = new Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort(this.components);
            this.hEmpID = new System.Windows.Forms.ColumnHeader();
            this.hEmpName = new System.Windows.Forms.ColumnHeader();
            this.hDevStyle = new System.Windows.Forms.ColumnHeader();
            this.hModelCount = new System.Windows.Forms.ColumnHeader();
            this.hAttStyle = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // listViewEmp
            // 
            resources.ApplyResources(this.listViewEmp, "listViewEmp");
            this.listViewEmp.AllowColumnReorder = true;
            this.listViewEmp.AutoWithPint = true;
            this.listViewEmp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hEmpID,
            this.hEmpName,
            this.hDevStyle,
            this.hModelCount,
            this.hAttStyle});
            this.listViewEmp.FullRowSelect = true;
            this.listViewEmp.GridLines = true;
            this.listViewEmp.HideSelection = false;
            this.listViewEmp.Name = "listViewEmp";
            this.listViewEmp.Order = System.Windows.Forms.SortOrder.None;
            this.listViewEmp.UseCompatibleStateImageBehavior = false;
            this.listViewEmp.View = System.Windows.Forms.View.Details;
            // 
            // hEmpID
            // 
            resources.ApplyResources(this.hEmpID, "hEmpID");
            // 
            // hEmpName
            // 
            resources.ApplyResources(this.hEmpName, "hEmpName");
            // 
            // hDevStyle
            // 
            resources.ApplyResources(this.hDevStyle, "hDevStyle");
            // 
            // hModelCount
            // 
            resources.ApplyResources(this.hModelCount, "hModelCount");
            // 
            // hAttStyle
            // 
            resources.ApplyResources(this.hAttStyle, "hAttStyle");
            // 
            // UploadEmpToUPan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewEmp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadEmpToUPan";
            this.ResumeLayout(false);

        }
        #endregion
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// 用户信息列表
        /// </summary>
        public Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort listViewEmp;
        private ColumnHeader hEmpID;
        private ColumnHeader hEmpName;
        private ColumnHeader hDevStyle;
        private ColumnHeader hModelCount;
        private ColumnHeader hAttStyle;

        private List<EmployeeInfo> empList = null;//所有选中人员信息列表
        private uint total; //总数
        private uint done;  //已下载

        List<EmployeeInfo> m_listSelectedEmp = null;
        public UploadEmpToUPan(List<EmployeeInfo> listSelectedEmp)
        {
            InitializeComponent();

            m_listSelectedEmp = listSelectedEmp;
            empList = new List<EmployeeInfo>();
            foreach (EmployeeInfo ei in m_listSelectedEmp)
            {
                ListViewItem lvi = this.listViewEmp.Items.Add(StaticMetods.ei2ListView(ei));
                lvi.Selected = true;
            }

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MainForm.PopUpForm_LinkClicked(new DevExpress.XtraNavBar.NavBarItem("nbidownup_barBtnUpEmp2U"), null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<EmployeeInfo> emplistNoMdl = new List<EmployeeInfo>(m_listSelectedEmp.Count);
            empList.Clear();
            foreach (EmployeeInfo ei in m_listSelectedEmp)
            {
                if (ei.HdcpInfo == null)
                {
                    emplistNoMdl.Add(ei);
                    continue;
                }
                empList.Add(ei);
            }

            if (emplistNoMdl.Count > 0)
            {
                if (empList.Count == 0)
                {
                    MessageBox.Show(ResPub.Dev_AllEmpNoMdl, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                EmpWithoutModuleWhenUp2DevTip EmpWithoutModuleWhenUp2DevTipForm = new EmpWithoutModuleWhenUp2DevTip(emplistNoMdl);
                if (EmpWithoutModuleWhenUp2DevTipForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
            }

            do
            {

                EmpChooseDevType EmpChooseDevType = new EmpChooseDevType(empList[0].DevType);
                EmpChooseDevType.ShowDialog();
                if (EmpChooseDevType.SelectedDevTypeLocalStr == null)
                    return;

                string deviceType = StaticMetods.GetHWDevType(EmpChooseDevType.SelectedDevTypeLocalStr).GetType().ToString();



                int tmpCnt = empList.Count;
                List<EmployeeInfo> Filtedlt = HdcpParser.FilterEmplist(empList, deviceType);

                if (Filtedlt == null || Filtedlt.Count == 0)
                {
                    MessageBox.Show(string.Format(ResPub.DevTip_EmpMdlError, DevTypeReflection.DevTypeStrDict[deviceType].LocalizedDisplayStr, tmpCnt), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (Filtedlt.Count < tmpCnt)
                {
                    MessageBox.Show(string.Format(ResPub.DevTip_EmpMdlMsg, DevTypeReflection.DevTypeStrDict[deviceType].LocalizedDisplayStr,tmpCnt,tmpCnt-Filtedlt.Count,Filtedlt.Count), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }


                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = ResPub.EmployeeDao_ExportTxt_SelectFolderPosition;
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
                if (folderBrowserDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    Close();
                    Dispose();
                    return;
                }
                string dateTimeString = folderBrowserDialog.SelectedPath + "\\USER.txt";

                if (System.IO.File.Exists(dateTimeString))
                {
                    DialogResult dr = MessageBox.Show(ResPub.DB_WhetherOverwriteFile + "\r\n" + dateTimeString, ResPub.Hint, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(dateTimeString);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(ResPub.DB_CannotOverwriteFile, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    else if (dr == DialogResult.No)
                    {
                        if (MessageBox.Show(ResPub.DB_Retry, ResPub.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            Close();
                            Dispose();
                            return;
                        }
                        continue;
                    }
                    else
                    {
                        Close();
                        Dispose();
                        return;
                    }

                }

               

                ProgressbarForm pf = MainForm.GetProgressbarForm(this, "");

                total = (uint)Filtedlt.Count;
                done = 0;

                try
                {
                    int exportEncoding = 936;
                    //根据设备类型判断,支持UTF8的功能机,exportEncoding为65001,否则为PC语言类型
                    if (DevTypeReflection.DevTypeStrDict[deviceType].CanSupportUTF8)
                    {
                        exportEncoding = 65001;
                    }
                    else
                    {
                        exportEncoding = PublicStaticMethod.GetLanguage();
                    }

                    using (StreamWriter sw = new StreamWriter(dateTimeString, false, Encoding.GetEncoding(exportEncoding)))
                    {
                        foreach (EmployeeInfo ei in Filtedlt)
                        {
                            if (pf.Cancel)
                            {
                                MessageBox.Show(string.Format(ResPub.DevTip_ExportEmpInfo, total, done), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            pf.FuncProgress(total, done++, done + "/" + total, string.Format(ResPub.Dev_Up2UProgressDes, ei.EmployeeName, ei.EmployeeCode, dateTimeString));
                            string s = HdcpParser.EmployeeInfoToCmdString(deviceType, ei, true);

                            sw.Write(s);
                            sw.WriteLine();

                        }

                        pf.FuncProgress(total, done, done + "/" + total, ResPub.Progress_ExportSuccess);
                    }

                    // A disabled form is not closed under Mono; the progress window disabled this one.
                    Enabled = true;
                    Close();
                    Dispose();


                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
	                MainForm.Dispose_ProgressbarForm(this, pf);
                }
                break;
            } while (true);
           
        }
    }
}
