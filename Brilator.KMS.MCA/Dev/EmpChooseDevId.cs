/*
 * Lets the user pick one device ID from a supplied device list, then parses the given file as that
 * device's type and shows the employees found. The constructor fills the drop-down from the list.
 * The import click maps the chosen ID back to its device, runs the parser under a progress form,
 * and then either reports that no employees exist or opens the employee selection form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;
using Brilator.KMS.Controls;

namespace Brilator.KMS.MCA.Dev
{
    public class EmpChooseDevId : Hangul_Form
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private ComboBox cbDevIds;
        private Button btnImp;
        private Button buttonCancel;

        string filename;
        /// <summary>
        /// Kept so the click handler can map the chosen ID back to its full device entry.
        /// </summary>
        List<DevInfoEx> devList;

        public EmpChooseDevId(string filename, List<DevInfoEx> devList)
        {
            InitializeComponent();

            this.filename = filename;
            this.devList = devList;

            // The drop-down holds only the DevID values, so the click handler must look up the
            // device by ID.
            foreach (DevInfoEx di in devList)
                cbDevIds.Items.Add(di.DevID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmpChooseDevId));
            this.label1 = new Label();
            this.label2 = new Label();
            this.cbDevIds = new ComboBox();
            this.btnImp = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cbDevIds
            // 
            this.cbDevIds.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDevIds.FormattingEnabled = true;
            resources.ApplyResources(this.cbDevIds, "cbDevIds");
            this.cbDevIds.Name = "cbDevIds";
            // 
            // btnImp
            // 
            resources.ApplyResources(this.btnImp, "btnImp");
            this.btnImp.Name = "btnImp";
            this.btnImp.UseVisualStyleBackColor = true;
            this.btnImp.Click += new EventHandler(this.btnImp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // EmpChooseDevId
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnImp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.cbDevIds);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmpChooseDevId";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnImp_Click(object sender, EventArgs e)
        {
            // With nothing chosen, label1 turns red, focus returns to the drop-down and the dialog
            // stays open.
            if (cbDevIds.SelectedIndex < 0)
            {
                label1.ForeColor = System.Drawing.Color.Red;
                cbDevIds.Focus();
                return;
            }

            long devId;
            long.TryParse(cbDevIds.SelectedItem.ToString(), out devId);
            // This default instance is used when no entry in devList has the chosen ID.
            DevInfoEx selectedDevInfoEx = new DevInfoEx();
            foreach (DevInfoEx di in devList)
            {
                if (di.DevID == devId)
                {
                    selectedDevInfoEx = di;
                    break;
                }
            }

            ProgressbarForm ph = MainForm.GetProgressbarForm(this, "");

            List<EmployeeInfo> empList = null;
            try
            {
                empList = HdcpParser.ParseFileToEmployeeInfoList(filename, selectedDevInfoEx.DevType, ph);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The progress form is disposed whether parsing returns or throws.
                MainForm.Dispose_ProgressbarForm(this, ph);
            }

            // A null result and an empty list both show the message naming the file.
            if (empList == null || empList.Count == 0)
            {
                MessageBox.Show(string.Format(ResPub.Tip_NoEmpExist, filename), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ChooseEmp2DBForm empFromFileForm = new ChooseEmp2DBForm();
                empFromFileForm.chooseEmp2DB1.AddListViewItems(empList, selectedDevInfoEx);
                empFromFileForm.ShowDialog();
                empFromFileForm.Close();
            }

            // The dialog closes and disposes itself after either branch.
            this.Close();
            this.Dispose();
        }
    }
}
