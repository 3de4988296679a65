/*
 * Builds a list of employee code and name pairs, typed in by hand or imported from a text file,
 * and sends the checked pairs to one device. The pairs either replace the device's name table or
 * are added to it. Both input paths pass through AddCodeNameToList, which checks the code length
 * against the device type's MaxValueInEmployeeCode, cleans the name and replaces any row that has
 * the same code. The DevInfoEx passed to the constructor is the shared state, and its DevType
 * picks the DevTypeReflection.DevTypeStrDict entry used throughout. The ItemChecked handler
 * enables sending only while a row is checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Types;
using Brilator.KMS.Domain;
using Brilator.FaceID.HWDeviceOperation;
using Brilator.KMS.Utils;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Brilator.FaceID;
using Brilator.KMS.Controls.Controls;

namespace Brilator.KMS.MCA.Dev
{
    //设置编号文本文件的格式为：
    //3	XXX
    //5	中国

    public partial class SetNameTableForm : Hangul_Form
    {
        /// <summary>
        /// Target device; its DevType selects the code limits, the file encoding and whether add
        /// mode is offered.
        /// </summary>
        private DevInfoEx di;
        public SetNameTableForm(DevInfoEx di)
        {
            InitializeComponent();
            this.di = di;
            // Without advanced command support, add mode is hidden and only overwrite remains,
            // which the designer checks by default.
            if (!DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportAdvancedCmd)
                rbAdd.Visible = false;

            chCode.Name = "employeecode";

        }

        private void ManualAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tbCode.Text))
                return;

            string empCode = this.tbCode.Text.Trim();
            // MaxValueInEmployeeCode is read as a type letter followed by a length. With "N9", the
            // lowercase check finds "n" and Substring(1) gives "9", so the code must parse as a
            // long and be 1 to 9 characters long.
            if (DevTypeReflection.DevTypeStrDict[di.DevType].MaxValueInEmployeeCode.ToLower().Contains("n"))
            {
                long lcode = 0;
                if (!long.TryParse(empCode, out lcode))
                {
                    MessageBox.Show(ResPub.DevTip_EmpCodeInvalidInCheckin, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tbCode.Focus();
                    return;
                }
                int maxCodeLength = 0;
                // If the text after the first character is not a number, maxCodeLength stays 0 and
                // every code fails the length check.
                Int32.TryParse(DevTypeReflection.DevTypeStrDict[di.DevType].MaxValueInEmployeeCode.Substring(1), out maxCodeLength);
                if (empCode.Length > maxCodeLength || empCode.Length <= 0)
                {
                    MessageBox.Show(string.Format(ResPub.DevTip_EmpCodeInvalidInNumber, maxCodeLength), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tbCode.Focus();
                    return;
                }

            }
            // A string-type code is checked only for length, so non-digit characters are allowed.
            if (DevTypeReflection.DevTypeStrDict[di.DevType].MaxValueInEmployeeCode.ToLower().Contains("s"))
            {
                int maxCodeLength = 0;
                Int32.TryParse(DevTypeReflection.DevTypeStrDict[di.DevType].MaxValueInEmployeeCode.Substring(1), out maxCodeLength);
                if (empCode.Length > maxCodeLength || empCode.Length <= 0)
                {
                    MessageBox.Show(string.Format(ResPub.DevTip_EmpCodeInvalidInNumber, maxCodeLength), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tbCode.Focus();
                    return;
                }
            }
            // The return value is ignored, and the name is passed untrimmed; name cleanup happens
            // inside AddCodeNameToList.
            this.AddCodeNameToList(empCode, this.tbName.Text);
        }

        /// <summary>
        /// 将编号和姓名添加到列表中
        /// </summary>
        /// <param name="empCode"></param>
        /// <param name="empName"></param>
        private bool AddCodeNameToList(string empCode,string empName)
        {
            // Returns false without a message when the code is empty, the device info is null, the
            // device type is unknown or the code length is out of range.
            if (string.IsNullOrEmpty(empCode) || di == null
                || !DevTypeReflection.DevTypeStrDict.ContainsKey(this.di.DevType)
                || IsEmpCodeInvalid(empCode))
                return false;

            // A forbidden character only shows a hint. The name is then rewritten with full-width
            // brackets and quote and "=" becomes "-", so the row is still added.
            if (empName.Contains("(") || empName.Contains(")") || empName.Contains("\"") || empName.Contains("="))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0}“(”、“)”、“\"”、“=”", ResPub.EmployeeDao_SaveEmployee_Hint_EmployNameCannotContain)
                                                    , ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                empName = empName.Replace("(", "（").Replace(")", "）").Replace("\"", "“").Replace("=", "-");
            }
            // Names are cut to their first 50 characters.
            if (empName != string.Empty && empName.Length > 50)
            {
                empName = empName.Substring(0, 50);
            }

            bool isNewItem = true;
            ListViewItem lvi = new ListViewItem(empCode);
            lvi.SubItems.Add(empName);
            // The Tag holds the pair that btnSend_Click collects, so every row must be created
            // here.
            StrStrStruct st = new StrStrStruct();
            st.First = empCode;
            st.Last = empName;
            lvi.Tag = st;


            // The index ends at the matching row, or at Items.Count if no row matches. With three
            // rows and a match on the second, the index is 1, so that row is removed and the new
            // one is inserted at 1. With no match, the index is 3 and the row is appended.
            int index = 0;
            foreach (ListViewItem item in this.listViewCodeNames.Items)
            {
                if (string.Equals(item.Text, empCode))
                {
                    index = item.Index;
                    break;
                }
                index++;
            }
            if (index < this.listViewCodeNames.Items.Count)
            {
                this.listViewCodeNames.Items[index].Remove();
                isNewItem = false;
            }
            // Each new or replaced row starts checked, which raises ItemChecked and enables the
            // send button.
            this.listViewCodeNames.Items.Insert(index, lvi).Checked = true;

            // The inputs are cleared even during a file import, where they were not the source.
            this.tbCode.Text = string.Empty;
            this.tbName.Text = string.Empty;
            this.tbCode.Focus();
            return isNewItem;
        }

        /// <summary>
        /// 员工编号不能为空且长度不能超过指定的值
        /// </summary>
        /// <param name="empCodeStr"></param>
        /// <returns></returns>
        private bool IsEmpCodeInvalid(string empCodeStr)
        {
            // Applies the same length rule as the manual path but without the numeric check. The
            // file import calls this first so that it can count rejected lines.
            int maxCodeLength = 0;
            Int32.TryParse(DevTypeReflection.DevTypeStrDict[di.DevType].MaxValueInEmployeeCode.Substring(1), out maxCodeLength);
            if (empCodeStr.Length > maxCodeLength || empCodeStr.Length <= 0)
            {
                return true;
            }
            return false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row to match the checkbox, and each change raises
            // listViewCodeNames_ItemChecked.
            if (this.checkBox1.Checked)
                foreach (ListViewItem item in this.listViewCodeNames.Items)
                    item.Checked = true;
            else
                foreach (ListViewItem item in this.listViewCodeNames.Items)
                    item.Checked = false;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // When no row is checked, nothing is sent and the form stays open.
            if (this.listViewCodeNames.CheckedItems.Count == 0)
                return;

            List<StrStrStruct> it = new List<StrStrStruct>(this.listViewCodeNames.CheckedItems.Count);
            foreach (ListViewItem item in this.listViewCodeNames.CheckedItems)
            {
                it.Add((StrStrStruct)item.Tag);
            }

            // Overwrite calls SetNameTable and add mode calls AddNameTable. In both modes the form
            // closes after either the success or the failure message.
            if (rbOverwrite.Checked)
            {
                try
                {
                    DeviceOperation.SetNameTable(di, it);
                    MessageBox.Show(ResPub.CodeNameForm_SuccessSend, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception eee)
                {
                    MessageBox.Show(string.Format(ResPub.Dev_SendNameCodeFail, this.di.DevID, eee.Message), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Close();
                return;
            }
            try
            {
                DeviceOperation.AddNameTable(di, it);
                MessageBox.Show(ResPub.CodeNameForm_SuccessSend, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception eee)
            {
                MessageBox.Show(string.Format(ResPub.Dev_SendNameCodeFail, this.di.DevID, eee.Message), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Close();
        }

        private void addFromFile_Click(object sender, EventArgs e)
        {
            if (!File.Exists(beSelectFile.Text))
            {
                MessageBox.Show(ResPub.CodeNameForm_FileNotSelected, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The initial value is always replaced: by UTF-8 when the device supports it,
            // otherwise by the code page from PublicStaticMethod.GetLanguage.
            int codePage = 936;
            if (DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportUTF8)
                codePage = 65001;
            else
                codePage = PublicStaticMethod.GetLanguage();

            // The code-page encoding is passed to TxtFileEncoding.GetEncoding along with the path,
            // and the encoding it returns is used to read the file.
            Encoding fileEncoding = TxtFileEncoding.GetEncoding(beSelectFile.Text, Encoding.GetEncoding(codePage));

            FileStream fs = new FileStream(beSelectFile.Text, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs, fileEncoding);

            string txt = null;
            string pattern = "(?<code>[0-9]+)\\s+(?<name>\\S+)";
            int importItems = 0;
            int invalidcodeItems = 0;
            // Reading stops at the first empty line as well as at end of file, so lines after a
            // blank line are never read.
            while (!string.IsNullOrEmpty(txt = sr.ReadLine()))
            {
                Match m = Regex.Match(txt, pattern);
                if (m.Success)
                {
                    // Lines that do not match the pattern fall through uncounted. Valid codes are
                    // counted as imported even when they replace an existing row.
                    if (IsEmpCodeInvalid(m.Groups["code"].Value))
                    {
                        invalidcodeItems++;
                        continue;
                    }
                    else
                    {
                        this.AddCodeNameToList(m.Groups["code"].Value, m.Groups["name"].Value);
                        importItems++;
                    }
                }
            }
            sr.Close();
            fs.Close();

            // The "no entries" message appears only when no line matched the pattern. Otherwise
            // the invalid-code message reports how many codes were rejected and the maximum
            // length.
            if (importItems + invalidcodeItems == 0)
                MessageBox.Show(string.Format(ResPub.Dev_NoCodeNameInFile, this.beSelectFile.Text), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (invalidcodeItems > 0)
            {
                int maxCodeLength = 0;
                Int32.TryParse(DevTypeReflection.DevTypeStrDict[di.DevType].MaxValueInEmployeeCode.Substring(1), out maxCodeLength);
                MessageBox.Show(string.Format(ResPub.DevTip_EmpCodeInvalid, this.beSelectFile.Text, invalidcodeItems, maxCodeLength),
                    ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void beSelectFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Path existence is not enforced here; addFromFile_Click checks File.Exists before
            // reading.
            fileDialog.CheckPathExists = false;
            fileDialog.Filter = ResPub.SetNameTable_FileFilter;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                beSelectFile.Text = fileDialog.FileName;
            }
        }

        private void listViewCodeNames_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Keeps the send button in step with whether any row is checked, including changes
            // made by checkBox1 and by AddCodeNameToList.
            if (listViewCodeNames.CheckedIndices.Count > 0)
                btnSend.Enabled = true;
            else
                btnSend.Enabled = false;
        }
    }
}
