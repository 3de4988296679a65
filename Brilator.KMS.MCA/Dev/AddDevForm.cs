/*
 * A dialog that collects a new terminal's settings and proposes the next free ID. On OK it checks
 * the entries against the terminals the caller passed in before it builds a DevInfo. The caller
 * shows the dialog and reads NewDev only after DialogResult.OK; if the dialog is cancelled, NewDev
 * stays null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.FaceID;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// 添加考勤机 (a new terminal: its ID, name, IP address, type and communication password)
    /// </summary>
    public partial class AddDevForm : Hangul_Form
    {
        /// <summary>
        /// 已有的设备 (an ID or IP address they hold is refused)
        /// </summary>
        private readonly List<DevInfoEx> devList;

        /// <summary>
        /// 新设备 (set when the dialog ends with OK)
        /// </summary>
        public DevInfo NewDev { get; private set; }

        public AddDevForm(List<DevInfoEx> devList)
        {
            InitializeComponent();
            this.devList = devList;
            // The proposed ID is one past the largest existing ID, so IDs 1, 4 and 7 give 8. An
            // empty list gives 1, and gaps in the numbering are not reused.
            long nextID = 1;
            foreach (DevInfoEx di in devList)
            {
                if (di.DevID >= nextID)
                {
                    nextID = di.DevID + 1;
                }
            }
            // The value is clamped to the control's Maximum of 65535, because assigning a larger
            // Value would throw. If 65535 is already taken, the duplicate check on OK refuses it.
            this.numDevID.Value = Math.Min(nextID, (long)this.numDevID.Maximum);
            // The items are localized display names, not type names. On OK the chosen name is
            // mapped back to a type through StaticMetods.GetHWDevType.
            this.cbDevType.Items.AddRange(DevTypeReflection.GetSortedDevTypeStrList());
            if (this.cbDevType.Items.Count > 0)
            {
                this.cbDevType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The checks run in a fixed order: ID, name, IP format, IP duplicate, then type. The first
        /// failure shows a message, focuses its field where there is one, and leaves the dialog
        /// open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            long devID = (long)PublicStaticMethod.TypedValue(this.numDevID);
            foreach (DevInfoEx di in this.devList)
            {
                if (di.DevID == devID)
                {
                    MessageBox.Show(ResPub.DevTip_IDExist, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.numDevID.Focus();
                    return;
                }
            }
            // The trimmed text is written back, so the stored name and the IP check both use the
            // value without surrounding spaces.
            this.tbDevName.Text = this.tbDevName.Text.Trim();
            if (this.tbDevName.Text.Length == 0)
            {
                MessageBox.Show(ResPub.DevTip_NoName, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.tbDevName.Focus();
                return;
            }
            this.tbIP.Text = this.tbIP.Text.Trim();
            if (!this.tbIP.IsValid())
            {
                MessageBox.Show(ResPub.DevTip_WrongIP, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.tbIP.Focus();
                return;
            }
            if (StaticMetods.DoesIpExist(this.tbIP.Text, this.devList))
            {
                MessageBox.Show(ResPub.DevTip_IPExist, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.tbIP.Focus();
                return;
            }
            // The type is refused if nothing is selected or if no type matches the chosen name.
            // This is the only failure that does not move focus.
            IHWDevType devType = this.cbDevType.SelectedItem == null ? null : StaticMetods.GetHWDevType((string)this.cbDevType.SelectedItem);
            if (devType == null)
            {
                MessageBox.Show(ResPub.DevTip_UnknownType, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DevInfo dev = new DevInfo();
            dev.DevID = devID;
            dev.DevName = this.tbDevName.Text;
            // The type is stored as its full type name, which is the key
            // DevTypeReflection.DevTypeStrDict uses.
            dev.DevType = devType.GetType().ToString();
            dev.IPAddress = this.tbIP.Text;
            dev.DevPwd = this.tbPassword.Text;
            // A terminal added here always gets IP communication and State 1.
            dev.CommType = COMMUNICATE_TYPE.IP;
            dev.State = 1;
            this.NewDev = dev;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
