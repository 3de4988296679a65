/*
 * Wires the employee edit form so that any user edit marks the record as changed. Text, numeric,
 * combo, date, radio and check-box changes all lead into one handler, which tints panel4 pink and
 * enables Save and Cancel. The isManChangeTextValue flag gates that handler, so code that fills
 * the form can switch it off and the filled values are not taken as edits. Date changes also keep
 * endDate later than beginDate. Two picture boxes fold or unfold the detail panel. All handlers
 * act on the employeeManage control, which is passed to BaseClass and used here as an inherited
 * member.
 */
using System;
using Brilator.KMS.Common;
using DevExpress.XtraEditors;
using Brilator.KMS.MCA.Employee.UserControls;

namespace Brilator.KMS.MCA.Employee.OperateBranchEmployee
{
    /// <summary>
    /// 对员工进行操作 
    /// </summary>
    public class BaseOperateEmployee : BaseClass
    {

        /// <summary>
        /// true事件生效，false事件无效
        /// </summary>
        protected bool isManChangeTextValue = true;

        /// <summary>
        /// Subscribes every handler once, at construction, so each instance reacts only to the
        /// employeeManage control it was given.
        /// </summary>
        public BaseOperateEmployee(Brilator.KMS.MCA.Employee.UserControls.EmployeeManage employeeManage)
            : base(employeeManage)
        {
            // pictureBox1 unfolds the detail area and pictureBox6 folds it.
            employeeManage.pictureBox1.Click += new EventHandler(pictureBox1_Click);
            employeeManage.pictureBox6.Click += new EventHandler(pictureBox_Click);

            // The numeric box and the combo boxes share the text handler. There the TextBox cast
            // yields null for them, so they only mark the form as changed.
            employeeManage.numericUpDown1.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.tbrealempcode.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.txtEmployeeName.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox3.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox1.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox_Title.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox_APOSITION.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox4.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox1.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox7.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox8.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox13.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox7.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox10.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox5.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox2.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox8.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.comboBox9.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox12.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox13.TextChanged += new EventHandler(text_com_Box_TextChanged);
            employeeManage.textBox14.TextChanged += new EventHandler(text_com_Box_TextChanged);
            // Every date picker, including beginDate and endDate, goes through the date-range
            // check before marking the form as changed.
            employeeManage.dateTimePicker2.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            employeeManage.dateTimePicker1.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            employeeManage.dateTimePicker3.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            employeeManage.beginDate.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            employeeManage.endDate.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);

            // The additional definable text boxes count as edits just like the fixed fields.
            employeeManage.additionDefTextBox1.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox2.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox3.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox4.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox5.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox6.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox7.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox8.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox9.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox10.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox11.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox12.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox13.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox14.TextChanged+=new EventHandler(text_com_Box_TextChanged);
            employeeManage.additionDefTextBox15.TextChanged+=new EventHandler(text_com_Box_TextChanged);

            // Radio buttons and check boxes have no text to mirror, so their handler only marks
            // the form as changed.
            employeeManage.radioButton3.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.radioButton2.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.radioButton1.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.radioButton6.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.radioButton5.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.radioButton4.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.checkBox1.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.checkBox2.CheckedChanged+=new EventHandler(radioButton_CheckBox_CheckedChanged);
            employeeManage.checkBox3.CheckedChanged += new EventHandler(radioButton_CheckBox_CheckedChanged);      


        }

        /// <summary>
        /// Besides direct TextChanged events, the date, radio and check handlers call this with a
        /// null sender. Those calls skip the name mirroring and only mark the form as changed.
        /// </summary>
        protected void text_com_Box_TextChanged(object sender, EventArgs e)
        {
            // While the flag is false, nothing happens: no pink panel and no enabled buttons.
            if (isManChangeTextValue)
            {
                System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
                if (null != tb)
                {
                    // The control Name is compared in lower case, so "txtEmployeeName" matches.
                    // label24 then shows the name as it is typed.
                    if("txtemployeename" == tb.Name.ToLower())
                    {
                        employeeManage.label24.Text = tb.Text;
                    }
                }
                // Pink on panel4 is the visible sign of unsaved changes. Enabling Save and Cancel
                // lets the user commit or discard them.
                employeeManage.panel4.BackColor = System.Drawing.Color.Pink;
                employeeManage.button_Save.Enabled = true;
            employeeManage.button_Cancel.Enabled = true;
            }
        }
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // With beginDate on the 10th and endDate set to the 10th or earlier, endDate becomes
            // the 11th. That assignment raises ValueChanged again and re-enters this method. On
            // the second pass the check is false, so the recursion stops after one extra call.
            if (employeeManage.endDate.Value <= employeeManage.beginDate.Value)
            {
                employeeManage.endDate.Value = employeeManage.beginDate.Value.AddDays(1);
            }
            // Runs even when the date was changed in code. It still marks the form only while
            // isManChangeTextValue is true.
            this.text_com_Box_TextChanged(null,null);
        }

        private void radioButton_CheckBox_CheckedChanged(object sender,EventArgs e)
        {
            // Passes null, so no label update happens; only the changed-state marking applies.
            this.text_com_Box_TextChanged(null, null);
        }

        void pictureBox_Click(object sender, EventArgs e)
        {
            FoldPersonDetail(true);
        }

        void pictureBox1_Click(object sender, EventArgs e)
        {
            FoldPersonDetail(false);
        }

        /// <summary>
        /// With true, Panel2 of splitContainer2 is collapsed and pictureBox1 becomes visible as the
        /// way to reopen it. With false, the panel is shown again and pictureBox1 is hidden, so
        /// only one of the two states offers that button.
        /// </summary>
        protected void FoldPersonDetail(bool isfold)
        {
            employeeManage.splitContainer2.Panel2Collapsed = isfold;
            employeeManage.pictureBox1.Visible = isfold;
        }
    }
}
