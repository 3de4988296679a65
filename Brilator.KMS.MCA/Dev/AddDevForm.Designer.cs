using System.Drawing;
using System.Windows.Forms;

namespace Brilator.KMS.MCA.Dev
{
    partial class AddDevForm
    {
        private Label lblDevID;
        private NumericUpDown numDevID;
        private Label lblDevName;
        private TextBox tbDevName;
        private Label lblIP;
        private IPTextBox tbIP;
        private Label lblDevType;
        private ComboBox cbDevType;
        private Label lblPassword;
        private TextBox tbPassword;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblDevID = new Label();
            this.numDevID = new NumericUpDown();
            this.lblDevName = new Label();
            this.tbDevName = new TextBox();
            this.lblIP = new Label();
            this.tbIP = new IPTextBox();
            this.lblDevType = new Label();
            this.cbDevType = new ComboBox();
            this.lblPassword = new Label();
            this.tbPassword = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDevID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDevID
            // 
            this.lblDevID.Location = new Point(12, 15);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new Size(110, 18);
            this.lblDevID.Text = ResPub.DevCol_ID + ":";
            // 
            // numDevID
            // 
            this.numDevID.Location = new Point(128, 12);
            this.numDevID.Maximum = 65535;
            this.numDevID.Minimum = 1;
            this.numDevID.Name = "numDevID";
            this.numDevID.Size = new Size(100, 20);
            this.numDevID.TabIndex = 0;
            // 
            // lblDevName
            // 
            this.lblDevName.Location = new Point(12, 43);
            this.lblDevName.Name = "lblDevName";
            this.lblDevName.Size = new Size(110, 18);
            this.lblDevName.Text = ResPub.DevCol_Name + ":";
            // 
            // tbDevName
            // 
            this.tbDevName.Location = new Point(128, 40);
            this.tbDevName.MaxLength = 50;
            this.tbDevName.Name = "tbDevName";
            this.tbDevName.Size = new Size(200, 20);
            this.tbDevName.TabIndex = 1;
            // 
            // lblIP
            // 
            this.lblIP.Location = new Point(12, 71);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new Size(110, 18);
            this.lblIP.Text = ResPub.DevCol_IP + ":";
            // 
            // tbIP
            // 
            this.tbIP.Location = new Point(128, 68);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new Size(200, 20);
            this.tbIP.TabIndex = 2;
            // 
            // lblDevType
            // 
            this.lblDevType.Location = new Point(12, 99);
            this.lblDevType.Name = "lblDevType";
            this.lblDevType.Size = new Size(110, 18);
            this.lblDevType.Text = ResPub.EmployeeDao_EmployeeFileName_DevType + ":";
            // 
            // cbDevType
            // 
            this.cbDevType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDevType.Location = new Point(128, 96);
            this.cbDevType.Name = "cbDevType";
            this.cbDevType.Size = new Size(200, 21);
            this.cbDevType.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(12, 127);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(110, 18);
            this.lblPassword.Text = ResPub.Dev_CommPassword;
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(128, 124);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new Size(200, 20);
            this.tbPassword.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(172, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = ResPub.OK;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(253, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = ResPub.Cancel;
            // 
            // AddDevForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(344, 200);
            this.Controls.Add(this.lblDevID);
            this.Controls.Add(this.numDevID);
            this.Controls.Add(this.lblDevName);
            this.Controls.Add(this.tbDevName);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(this.lblDevType);
            this.Controls.Add(this.cbDevType);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDevForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.Btn_AddDev;
            ((System.ComponentModel.ISupportInitialize)(this.numDevID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
