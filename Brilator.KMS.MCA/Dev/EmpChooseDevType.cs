/*
 * Shows a dialog for choosing a device type from a drop-down list of localized names. The
 * constructor fills the list from DevTypeReflection and preselects the entry for the given key
 * when the key is known. Confirming with nothing selected turns the first label red and returns
 * early. Otherwise the dialog records the shown text for SelectedDevTypeLocalStr and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;
using Brilator.FaceID;

namespace Brilator.KMS.MCA.Dev
{
    public class EmpChooseDevType : Hangul_Form
    {
        private string _devTypeLocalStr;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDevTypes;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button buttonCancel;

        public EmpChooseDevType(string devType)
        {
            this.InitializeComponent();
            this.cbDevTypes.Items.AddRange(DevTypeReflection.GetSortedDevTypeStrList());
            if (this.cbDevTypes.Items.Count > 0 && DevTypeReflection.DevTypeStrDict.ContainsKey(devType))
            {
                // IndexOf gives -1 when the localized name is not among the list items, and that
                // leaves the list with no selection.
                this.cbDevTypes.SelectedIndex = this.cbDevTypes.Items.IndexOf(DevTypeReflection.DevTypeStrDict[devType].LocalizedDisplayStr);
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.cbDevTypes.SelectedIndex < 0)
            {
                this.label1.ForeColor = Color.Red;
                this.cbDevTypes.Focus();
                this.btnExport.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            // The stored value is the localized display text, not the device-type key passed to
            // the constructor.
            this._devTypeLocalStr = this.cbDevTypes.Text;
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Stays null unless the user confirmed with an entry selected.
        /// </summary>
        public string SelectedDevTypeLocalStr
        {
            get
            {
                return this._devTypeLocalStr;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmpChooseDevType));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbDevTypes = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // cbDevTypes
            // 
            this.cbDevTypes.AccessibleDescription = null;
            this.cbDevTypes.AccessibleName = null;
            resources.ApplyResources(this.cbDevTypes, "cbDevTypes");
            this.cbDevTypes.BackgroundImage = null;
            this.cbDevTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevTypes.Font = null;
            this.cbDevTypes.FormattingEnabled = true;
            this.cbDevTypes.Name = "cbDevTypes";
            // 
            // btnExport
            // 
            this.btnExport.AccessibleDescription = null;
            this.btnExport.AccessibleName = null;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.BackgroundImage = null;
            this.btnExport.Font = null;
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // EmpChooseDevType
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.cbDevTypes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmpChooseDevType";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
