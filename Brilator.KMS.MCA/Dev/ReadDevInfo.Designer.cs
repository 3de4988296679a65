namespace Brilator.KMS.MCA.Dev
{
    partial class ReadDevInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadDevInfo));
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblVersionInfoTxt = new System.Windows.Forms.Label();
            this.lblSerialTxt = new System.Windows.Forms.Label();
            this.lblMACTxt = new System.Windows.Forms.Label();
            this.lblGatewayTxt = new System.Windows.Forms.Label();
            this.lblMaskTxt = new System.Windows.Forms.Label();
            this.lblIPAddrTxt = new System.Windows.Forms.Label();
            this.lblVersionInfo = new System.Windows.Forms.Label();
            this.lblMAC = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblMask = new System.Windows.Forms.Label();
            this.lblIPAddr = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblPicCapacityTxt = new System.Windows.Forms.Label();
            this.lblPicCountTxt = new System.Windows.Forms.Label();
            this.lblRecCapacityTxt = new System.Windows.Forms.Label();
            this.lblRecCountTxt = new System.Windows.Forms.Label();
            this.lblEmpCountTxt = new System.Windows.Forms.Label();
            this.lblLoggedTxt = new System.Windows.Forms.Label();
            this.lblPicCapacity = new System.Windows.Forms.Label();
            this.lblRecCapacity = new System.Windows.Forms.Label();
            this.lblPicCount = new System.Windows.Forms.Label();
            this.lblRecCount = new System.Windows.Forms.Label();
            this.lblEmpCount = new System.Windows.Forms.Label();
            this.lblLogged = new System.Windows.Forms.Label();
            this.btnReadInfo = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.gbResetNet = new System.Windows.Forms.GroupBox();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.passwordSec = new DevExpress.XtraEditors.TextEdit();
            this.password = new DevExpress.XtraEditors.TextEdit();
            this.lblPasswordSec = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.cbBaudrate = new System.Windows.Forms.ComboBox();
            this.gatewayTextBox = new Brilator.KMS.MCA.Dev.IPTextBox();
            this.maskTextBox = new Brilator.KMS.MCA.Dev.IPTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupbox1 = new System.Windows.Forms.GroupBox();
            this.deviceListView = new Brilator.KMS.MCA.Dev.DeviceListView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gbResetNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupbox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblVersionInfoTxt);
            this.groupBox8.Controls.Add(this.lblSerialTxt);
            this.groupBox8.Controls.Add(this.lblMACTxt);
            this.groupBox8.Controls.Add(this.lblGatewayTxt);
            this.groupBox8.Controls.Add(this.lblMaskTxt);
            this.groupBox8.Controls.Add(this.lblIPAddrTxt);
            this.groupBox8.Controls.Add(this.lblVersionInfo);
            this.groupBox8.Controls.Add(this.lblMAC);
            this.groupBox8.Controls.Add(this.lblSerial);
            this.groupBox8.Controls.Add(this.lblGateway);
            this.groupBox8.Controls.Add(this.lblMask);
            this.groupBox8.Controls.Add(this.lblIPAddr);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lblVersionInfoTxt
            // 
            resources.ApplyResources(this.lblVersionInfoTxt, "lblVersionInfoTxt");
            this.lblVersionInfoTxt.Name = "lblVersionInfoTxt";
            // 
            // lblSerialTxt
            // 
            resources.ApplyResources(this.lblSerialTxt, "lblSerialTxt");
            this.lblSerialTxt.Name = "lblSerialTxt";
            // 
            // lblMACTxt
            // 
            resources.ApplyResources(this.lblMACTxt, "lblMACTxt");
            this.lblMACTxt.Name = "lblMACTxt";
            // 
            // lblGatewayTxt
            // 
            resources.ApplyResources(this.lblGatewayTxt, "lblGatewayTxt");
            this.lblGatewayTxt.Name = "lblGatewayTxt";
            // 
            // lblMaskTxt
            // 
            resources.ApplyResources(this.lblMaskTxt, "lblMaskTxt");
            this.lblMaskTxt.Name = "lblMaskTxt";
            // 
            // lblIPAddrTxt
            // 
            resources.ApplyResources(this.lblIPAddrTxt, "lblIPAddrTxt");
            this.lblIPAddrTxt.Name = "lblIPAddrTxt";
            // 
            // lblVersionInfo
            // 
            resources.ApplyResources(this.lblVersionInfo, "lblVersionInfo");
            this.lblVersionInfo.Name = "lblVersionInfo";
            // 
            // lblMAC
            // 
            resources.ApplyResources(this.lblMAC, "lblMAC");
            this.lblMAC.Name = "lblMAC";
            // 
            // lblSerial
            // 
            resources.ApplyResources(this.lblSerial, "lblSerial");
            this.lblSerial.Name = "lblSerial";
            // 
            // lblGateway
            // 
            resources.ApplyResources(this.lblGateway, "lblGateway");
            this.lblGateway.Name = "lblGateway";
            // 
            // lblMask
            // 
            resources.ApplyResources(this.lblMask, "lblMask");
            this.lblMask.Name = "lblMask";
            // 
            // lblIPAddr
            // 
            resources.ApplyResources(this.lblIPAddr, "lblIPAddr");
            this.lblIPAddr.Name = "lblIPAddr";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblPicCapacityTxt);
            this.groupBox9.Controls.Add(this.lblPicCountTxt);
            this.groupBox9.Controls.Add(this.lblRecCapacityTxt);
            this.groupBox9.Controls.Add(this.lblRecCountTxt);
            this.groupBox9.Controls.Add(this.lblEmpCountTxt);
            this.groupBox9.Controls.Add(this.lblLoggedTxt);
            this.groupBox9.Controls.Add(this.lblPicCapacity);
            this.groupBox9.Controls.Add(this.lblRecCapacity);
            this.groupBox9.Controls.Add(this.lblPicCount);
            this.groupBox9.Controls.Add(this.lblRecCount);
            this.groupBox9.Controls.Add(this.lblEmpCount);
            this.groupBox9.Controls.Add(this.lblLogged);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // lblPicCapacityTxt
            // 
            resources.ApplyResources(this.lblPicCapacityTxt, "lblPicCapacityTxt");
            this.lblPicCapacityTxt.Name = "lblPicCapacityTxt";
            // 
            // lblPicCountTxt
            // 
            resources.ApplyResources(this.lblPicCountTxt, "lblPicCountTxt");
            this.lblPicCountTxt.Name = "lblPicCountTxt";
            // 
            // lblRecCapacityTxt
            // 
            resources.ApplyResources(this.lblRecCapacityTxt, "lblRecCapacityTxt");
            this.lblRecCapacityTxt.Name = "lblRecCapacityTxt";
            // 
            // lblRecCountTxt
            // 
            resources.ApplyResources(this.lblRecCountTxt, "lblRecCountTxt");
            this.lblRecCountTxt.Name = "lblRecCountTxt";
            // 
            // lblEmpCountTxt
            // 
            resources.ApplyResources(this.lblEmpCountTxt, "lblEmpCountTxt");
            this.lblEmpCountTxt.Name = "lblEmpCountTxt";
            // 
            // lblLoggedTxt
            // 
            resources.ApplyResources(this.lblLoggedTxt, "lblLoggedTxt");
            this.lblLoggedTxt.Name = "lblLoggedTxt";
            // 
            // lblPicCapacity
            // 
            resources.ApplyResources(this.lblPicCapacity, "lblPicCapacity");
            this.lblPicCapacity.Name = "lblPicCapacity";
            // 
            // lblRecCapacity
            // 
            resources.ApplyResources(this.lblRecCapacity, "lblRecCapacity");
            this.lblRecCapacity.Name = "lblRecCapacity";
            // 
            // lblPicCount
            // 
            resources.ApplyResources(this.lblPicCount, "lblPicCount");
            this.lblPicCount.Name = "lblPicCount";
            // 
            // lblRecCount
            // 
            resources.ApplyResources(this.lblRecCount, "lblRecCount");
            this.lblRecCount.Name = "lblRecCount";
            // 
            // lblEmpCount
            // 
            resources.ApplyResources(this.lblEmpCount, "lblEmpCount");
            this.lblEmpCount.Name = "lblEmpCount";
            // 
            // lblLogged
            // 
            resources.ApplyResources(this.lblLogged, "lblLogged");
            this.lblLogged.Name = "lblLogged";
            // 
            // btnReadInfo
            // 
            resources.ApplyResources(this.btnReadInfo, "btnReadInfo");
            this.btnReadInfo.Name = "btnReadInfo";
            this.btnReadInfo.UseVisualStyleBackColor = true;
            this.btnReadInfo.Click += new System.EventHandler(this.btnReadInfo_Click);
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // gbResetNet
            // 
            this.gbResetNet.Controls.Add(this.ipTextBox);
            this.gbResetNet.Controls.Add(this.passwordSec);
            this.gbResetNet.Controls.Add(this.password);
            this.gbResetNet.Controls.Add(this.lblPasswordSec);
            this.gbResetNet.Controls.Add(this.lblPassword);
            this.gbResetNet.Controls.Add(this.cbBaudrate);
            this.gbResetNet.Controls.Add(this.btnSet);
            this.gbResetNet.Controls.Add(this.gatewayTextBox);
            this.gbResetNet.Controls.Add(this.maskTextBox);
            this.gbResetNet.Controls.Add(this.label2);
            this.gbResetNet.Controls.Add(this.label1);
            this.gbResetNet.Controls.Add(this.label68);
            this.gbResetNet.Controls.Add(this.label69);
            resources.ApplyResources(this.gbResetNet, "gbResetNet");
            this.gbResetNet.Name = "gbResetNet";
            this.gbResetNet.TabStop = false;
            // 
            // ipTextBox
            // 
            resources.ApplyResources(this.ipTextBox, "ipTextBox");
            this.ipTextBox.Name = "ipTextBox";
            // 
            // passwordSec
            // 
            resources.ApplyResources(this.passwordSec, "passwordSec");
            this.passwordSec.Name = "passwordSec";
            this.passwordSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.passwordSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.passwordSec.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("passwordSec.Properties.Mask.BeepOnError")));
            this.passwordSec.Properties.Mask.EditMask = resources.GetString("passwordSec.Properties.Mask.EditMask");
            this.passwordSec.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("passwordSec.Properties.Mask.MaskType")));
            this.passwordSec.Properties.PasswordChar = '*';
            // 
            // password
            // 
            resources.ApplyResources(this.password, "password");
            this.password.Name = "password";
            this.password.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.password.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.password.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("password.Properties.Mask.BeepOnError")));
            this.password.Properties.Mask.EditMask = resources.GetString("password.Properties.Mask.EditMask");
            this.password.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("password.Properties.Mask.MaskType")));
            this.password.Properties.PasswordChar = '*';
            // 
            // lblPasswordSec
            // 
            resources.ApplyResources(this.lblPasswordSec, "lblPasswordSec");
            this.lblPasswordSec.Name = "lblPasswordSec";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.FormattingEnabled = true;
            resources.ApplyResources(this.cbBaudrate, "cbBaudrate");
            this.cbBaudrate.Name = "cbBaudrate";
            // 
            // gatewayTextBox
            // 
            resources.ApplyResources(this.gatewayTextBox, "gatewayTextBox");
            this.gatewayTextBox.Name = "gatewayTextBox";
            this.gatewayTextBox.ToolTipText = "";
            // 
            // maskTextBox
            // 
            resources.ApplyResources(this.maskTextBox, "maskTextBox");
            this.maskTextBox.Name = "maskTextBox";
            this.maskTextBox.ToolTipText = "";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnReadInfo);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(gbResetNet);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // groupbox1
            // 
            this.groupbox1.Controls.Add(this.deviceListView);
            resources.ApplyResources(this.groupbox1, "groupbox1");
            this.groupbox1.Name = "groupbox1";
            this.groupbox1.TabStop = false;
            // 
            // deviceListView
            // 
            this.deviceListView.DevList = null;
            resources.ApplyResources(this.deviceListView, "deviceListView");
            this.deviceListView.Name = "deviceListView";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupbox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // ReadDevInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadDevInfo";
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.gbResetNet.ResumeLayout(false);
            this.gbResetNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupbox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblVersionInfoTxt;
        private System.Windows.Forms.Label lblSerialTxt;
        private System.Windows.Forms.Label lblMACTxt;
        private System.Windows.Forms.Label lblGatewayTxt;
        private System.Windows.Forms.Label lblMaskTxt;
        private System.Windows.Forms.Label lblIPAddrTxt;
        private System.Windows.Forms.Label lblVersionInfo;
        private System.Windows.Forms.Label lblMAC;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblMask;
        private System.Windows.Forms.Label lblIPAddr;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblPicCapacityTxt;
        private System.Windows.Forms.Label lblPicCountTxt;
        private System.Windows.Forms.Label lblRecCapacityTxt;
        private System.Windows.Forms.Label lblRecCountTxt;
        private System.Windows.Forms.Label lblEmpCountTxt;
        private System.Windows.Forms.Label lblLoggedTxt;
        private System.Windows.Forms.Label lblPicCapacity;
        private System.Windows.Forms.Label lblRecCapacity;
        private System.Windows.Forms.Label lblPicCount;
        private System.Windows.Forms.Label lblRecCount;
        private System.Windows.Forms.Label lblEmpCount;
        private System.Windows.Forms.Label lblLogged;
        private System.Windows.Forms.Button btnReadInfo;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.GroupBox gbResetNet;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbBaudrate;
        private System.Windows.Forms.GroupBox groupbox1;
        private IPTextBox gatewayTextBox;
        private IPTextBox maskTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit passwordSec;
        private DevExpress.XtraEditors.TextEdit password;
        private System.Windows.Forms.Label lblPasswordSec;
        private System.Windows.Forms.Label lblPassword;
        private DeviceListView deviceListView;
        private System.Windows.Forms.TextBox ipTextBox;
    }
}
