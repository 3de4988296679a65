/*
 * Shows one device's stored counts and network identity, and lets the user rewrite its IP, mask,
 * gateway and password. Picking a device in the list points the shared field di at it and turns
 * the buttons and the network group on or off. The read button fills the labels and edit fields
 * from DeviceOperation.GetDeviceInfo. The set button checks the fields in order, then sends them
 * through DeviceOperation.SetNetInfo, copies them into di and saves di through the remote server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Brilator.FaceID;
using Brilator.FaceID.HWDeviceOperation;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Dev
{
    public partial class ReadDevInfo : Hangul_Form
    {
        #region 变量定义
        /// <summary>
        /// The selected device, or null when nothing is selected; both button handlers do nothing
        /// while it is null.
        /// </summary>
        private DevInfoEx di = null;
        private String ipAddress = null;                //记录离开ip输入框时的ip值
        private String commPassword = null;             //记录离开密码输入框时的密码值
        private List<DevInfoEx> devList = null;         //存储设备列表
        #endregion

        /// <summary>
        /// diList fills the on-screen list, while devList is only used by btnSet_Click to check for
        /// an IP that is already taken.
        /// </summary>
        public ReadDevInfo(List<DevInfoEx> diList, List<DevInfoEx> devList)
        {                               
            this.devList = devList;

            InitializeComponent();

            // Every run of digits in the designer title becomes the device count, so a title of
            // "Devices (0)" with three devices reads "Devices (3)".
            groupbox1.Text = Regex.Replace(groupbox1.Text, @"[\d]+", diList.Count.ToString());
                      

            deviceListView.DevList = diList;
            deviceListView.listViewDev.MultiSelect = false;
            // The handler is attached before item 0 is selected, so that selection runs
            // listViewDev_ItemSelected and sets di. With an empty list nothing is selected and di
            // stays null.
            deviceListView.listViewDev.SelectedIndexChanged += new EventHandler(listViewDev_ItemSelected);
            if (deviceListView.DevList.Count > 0)
            {
                deviceListView.listViewDev.Items[0].Selected = true;//默认设备1被选中
            }
        }

        /// <summary>
        /// 选中不同的设备改变当前的设备引用及设备信息样式以及更改按钮的可用性等。
        /// </summary>
        private void listViewDev_ItemSelected(object sender, EventArgs  e)
        {
            ListView listView = (ListView)sender;
            // With MultiSelect off there is at most one selected item; the count can briefly be
            // zero while the selection moves between items.
            if (listView.SelectedIndices.Count == 0)
            {
                di = null;

                btnReadInfo.Enabled = btnSet.Enabled = false;
                lblLoggedTxt.Text = string.Empty;
                lblEmpCountTxt.Text = string.Empty;
                lblRecCountTxt.Text = string.Empty;
                lblRecCapacityTxt.Text = string.Empty;
                lblPicCountTxt.Text = string.Empty;
                lblPicCapacityTxt.Text = string.Empty;

                lblIPAddrTxt.Text = string.Empty;
                lblMaskTxt.Text = string.Empty;
                lblGatewayTxt.Text = string.Empty;
                lblMACTxt.Text = string.Empty;
                lblSerialTxt.Text = string.Empty;
                lblVersionInfoTxt.Text = string.Empty;

                ipTextBox.Text = string.Empty;
                maskTextBox.Text = string.Empty;
                gatewayTextBox.Text = string.Empty;
                password.Text = passwordSec.Text = string.Empty;

                gbResetNet.Enabled = false;
            }
            else
            {
                btnReadInfo.Enabled = btnSet.Enabled = true;                

                // The list item's Tag holds the device object, so later changes to di also change
                // the entry in the list.
                di = listView.SelectedItems[0].Tag as DevInfoEx;

                // Only device types marked for advanced commands allow network changes;
                // btnSet_Click checks this again before doing anything.
                if (DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportAdvancedCmd == true)
                {
                    gbResetNet.Enabled = true;
                }
                else
                {
                    gbResetNet.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 读取当前设备的信息并显示。
        /// </summary>
        private void btnReadInfo_Click(object sender, EventArgs e)
        {
            if (di == null)
                return;

            try
            {
                DeviceOperation.GetDeviceInfo(di);                

                // -1 means the device did not report this value, so both picture labels are
                // cleared and no -1 is shown.
                if (di.nPicturePermitted != -1)
                {
                    lblPicCountTxt.Text = di.nPicture.ToString();
                    lblPicCapacityTxt.Text = di.nPicturePermitted.ToString();
                }
                else
                {
                    lblPicCountTxt.Text = "";
                    lblPicCapacityTxt.Text = "";
                }
                if (di.nEmp != -1)
                {
                    if (di.nCardPermitted != -1)
                    {
                        // Fingerprint and card figures are joined with "+", so nEmp 10 and nCard 5
                        // show as "10+5".
                        lblLoggedTxt.Text = di.nEmp.ToString() + "+" + di.nCard.ToString();
                        lblEmpCountTxt.Text = di.nEmpPermitted.ToString() + "+" + di.nCardPermitted.ToString();
                    }
                    else
                    {
                        lblLoggedTxt.Text = di.nEmp.ToString();
                        lblEmpCountTxt.Text = di.nEmpPermitted.ToString();
                    }
                    lblRecCountTxt.Text = di.nSaveState.ToString();
                    lblRecCapacityTxt.Text = di.nSaveStatePermitted.ToString();
                }
                else
                {
                    lblLoggedTxt.Text = "";
                    lblEmpCountTxt.Text = "";
                    lblRecCountTxt.Text = "";
                    lblRecCapacityTxt.Text = "";
                }
                
                lblIPAddrTxt.Text = di.IPAddress;
                lblMaskTxt.Text = di.Mask;
                lblGatewayTxt.Text = di.Gateway;

                if (DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportAdvancedCmd == true)
                {                                     
                    // A MAC is shown only at 12 characters (bare hex digits) or 17 characters
                    // (with separators); any other length shows the read-error text.
                    if(di.Mac == null || di.Mac == string.Empty)
                        lblMACTxt.Text = string.Empty;                  
                    else if (di.Mac.Length == 12 || di.Mac.Length == 17)
                        lblMACTxt.Text = di.Mac;
                    else
                        lblMACTxt.Text = ResPub.Tip_ReadError;
                    
                    if (di.Serial == null || di.Serial == string.Empty)
                        lblSerialTxt.Text = string.Empty;
                    else
                        lblSerialTxt.Text = di.Serial;


                    if (di.Edition == null || di.Edition == string.Empty)
                        lblVersionInfoTxt.Text = string.Empty;
                    else if (di.Edition.Split('.').Length == 3)
                        lblVersionInfoTxt.Text = di.Edition;
                    else
                        lblVersionInfoTxt.Text = ResPub.Tip_ReadError;
                }
                else
                {
                    lblMACTxt.Text = "";
                    lblSerialTxt.Text = "";
                    lblVersionInfoTxt.Text = "";
                }
                // Filling the edit fields from the values just read gives Set the device's current
                // settings as a starting point. Putting the password in both boxes makes the match
                // check pass unless the user edits one.
                ipTextBox.Text = di.IPAddress;
                maskTextBox.Text = di.Mask;
                gatewayTextBox.Text = di.Gateway;
                password.Text = passwordSec.Text = di.DevPwd;
            }
            catch (Exception exp)
            {
                // Labels set before the exception keep their new text.
                MessageBox.Show(String.Format(ResPub.Dev_GetDevInfoFailed, di.DevID, exp.Message),
                        ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 设置当前设备的网络信息及通讯密码。
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            if (di == null)
                return;

            if (DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportAdvancedCmd == false)
                return;           

            
            // The trimmed text is written back into the box, so the duplicate check and SetNetInfo
            // both use the trimmed value.
            ipTextBox.Text = ipTextBox.Text.Trim();
            if (ipTextBox.Text == "")
            {
                MessageBox.Show(ResPub.DevTip_WrongIP, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ipTextBox.Focus();
                return;
            }
            // An IP that other devices already use is refused only when it differs from this
            // device's own IP, so saving without changing the IP still works.
            if (StaticMetods.DoesIpExist(ipTextBox.Text, devList) && di.IPAddress != ipTextBox.Text)
            {
                MessageBox.Show(ResPub.DevTip_IPExist, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ipTextBox.Focus();
                return;
            }
            if (maskTextBox.IsValid() == false)
            {
                MessageBox.Show(ResPub.DevTip_WrongMask, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                maskTextBox.Focus();
                return;
            }
            if (gatewayTextBox.IsValid() == false)
            {
                MessageBox.Show(ResPub.DevTip_WrongGateway, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                gatewayTextBox.Focus();
                return;
            }
            // Each failed check shows its message, focuses the field at fault and stops before
            // anything is sent.
            if (password.Text != passwordSec.Text)
            {
                MessageBox.Show(ResPub.Dev_PasswordNotSame, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                password.Focus();
                return;
            }
            try
            {
                // The device is written first. If SetNetInfo throws, di and the server record stay
                // as they were. If Dev_Modify throws, the device and di are already changed but
                // the server record is not.
                DeviceOperation.SetNetInfo(di, ipTextBox.Text, maskTextBox.Text, gatewayTextBox.Text, password.Text);
                di.IPAddress = ipTextBox.Text;
                di.Mask = maskTextBox.Text;
                di.Gateway = gatewayTextBox.Text;
                di.DevPwd = password.Text;
                                
                Login_Out.Login.remoteServer.Dev_Modify(di);
                MessageBox.Show(string.Format(ResPub.Dev_SetNetInfoSuc, di.DevID),
                    ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                MessageBox.Show(String.Format(ResPub.Dev_SetNetInfoFailed, di.DevID,exp.Message),
                    ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }       

        private void ipTextBox_Leave(object sender, EventArgs e)
        {
            // Copies the box text on every focus loss and overwrites the previous value.
            ipAddress = ipTextBox.Text;
        }

        private void teCommPassword_Leave(object sender, EventArgs e)
        {
            commPassword = password.Text;
        }
    }
}
