/*
 * Lets the user pick or create a normal shift, edit its name, weekend and holiday flags and period
 * detail, and save it to the remote server. The constructor loads every shift, lists the normal
 * ones by name, then adds a generated name for an unsaved new shift and selects it. Choosing
 * another name drops that unsaved entry and shows the stored shift. Edits to the checkboxes, the
 * name text or the detail control mark the form dirty and enable Save. Cancel reverts a dirty form
 * and closes only a clean one, and Save modifies a shift with a positive ID or adds one otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Shift.UserInterface;
using Brilator.KMS.Remoting;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Shift.OperationShift;
using Brilator.KMS.MCA.Shift.ShiftBusiness;

namespace Brilator.KMS.MCA.Shift.UserInterface
{
    public partial class AddPeriodToShiftNormal : Hangul_Form
    {
        /// <summary>
        /// Holds shifts of every type from the server; name lookups run against it, and newly saved
        /// shifts are appended.
        /// </summary>
        private List<ShiftInfoBase> allShifts;
        private ShiftInfo selectShift;
        private List<PeriodNormal> allPeriods;
        private List<PeriodNormal> selectPeriods;
        /// <summary>
        /// Index of the shown shift in the name list, -1 until the first selection; Save rewrites
        /// the entry at this index.
        /// </summary>
        private int selectedIndex = -1;
        /// <summary>
        /// setShiftChange sets these two flags to opposite values; clean decides whether Cancel
        /// reverts or closes.
        /// </summary>
        private bool shiftChanged;
        private bool clean = true;

        public AddPeriodToShiftNormal()
        {
            InitializeComponent();

            init();
            shiftNormalDetail.ShowBtnNewPeriod = false;

            shiftNormalDetail.AfterShiftNormalDirtyChange
                += new ShiftNormalDetail.ShiftNormalDirtyChange(shiftNormalDetail_AfterShiftNormalDirtyChange);

            // Appends a generated name and selects it, so the form opens editing an unsaved shift
            // whose ID is -1.
            btnNewShift_Click(null, null);
            btnNewShift.Visible = false;
        }

        private void shiftNormalDetail_AfterShiftNormalDirtyChange(object sender, EventArgs args)
        {
            setShiftChange(true);
        }

        private void setShiftChange(bool state)
        {
            shiftChanged = state;
            btnSave.Enabled = state;
            clean = !state;
        }

        private void init()
        {
            shiftTypeComboBox.SelectedIndex = 0;

            ((IShiftDao) Login.remoteServer).Shift_GetAll(out allShifts);

            foreach (ShiftInfoBase shiftInfo in allShifts)
            {
                // Only normal shifts are offered in the name list.
                if (shiftInfo.ShiftType == SHIFT_TYPE.NORMAL)
                {
                    this.comboBoxShiftName.Items.Add(shiftInfo.ShiftName);
                }
            }
            setEnableState(false);
        }

        public void SetPeriodInfo(List<PeriodNormal> allPeriods, List<PeriodNormal> selectPeriods)
        {
            this.allPeriods = allPeriods;
            this.selectPeriods = selectPeriods;
            shiftNormalDetail.Periods = allPeriods;
            shiftNormalDetail.SelectPeriods = selectPeriods;
        }

        private void comboBoxShiftName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-selecting the current item, or the SelectedIndexChanged raised by btnSave_Click
            // removing (under Mono, with no item selected) and reinserting the saved name, returns
            // here without resetting the form.
            if (selectedIndex == comboBoxShiftName.SelectedIndex || comboBoxShiftName.SelectedIndex < 0)
            {
                return;
            }
            // A disabled new-shift button means the last item is the unsaved new name, so picking
            // another shift discards it.
            if (!btnNewShift.Enabled)//Enabled ==Flase
            {
                comboBoxShiftName.Items.RemoveAt(comboBoxShiftName.Items.Count - 1);
                btnNewShift.Enabled = true;
            }

            foreach (ShiftInfoBase shiftInfo in allShifts)
            {
                // The first matching name wins, and the cast expects that entry to be a ShiftInfo;
                // with no match, selectShift keeps its previous value.
                if (shiftInfo.ShiftName == comboBoxShiftName.SelectedItem.ToString())
                {
                    selectShift = (ShiftInfo)shiftInfo;
                    break;
                }
            }
            showSelectShift();
            // Looked up after any removal, so the index fits the current list.
            selectedIndex = comboBoxShiftName.Items.IndexOf(comboBoxShiftName.SelectedItem);
            // The checkbox changes inside showSelectShift raise handlers that mark the form dirty,
            // so clearing the flag afterwards leaves a freshly shown shift clean.
            setShiftChange(false);
        }

        private void showSelectShift()
        {
            // A positive ID checks the box; for example, WeekendID 0 leaves Gongxiu unchecked.
            CheckBoxGongxiu.Checked = (selectShift.WeekendID > 0) ? true : false;
            CheckBoxJiejia.Checked = (selectShift.FestaID > 0) ? true : false;

            shiftNormalDetail.Shift = selectShift;
            
            setEnableState(true);
        }

        private void setEnableState(bool state)
        {
            shiftNormalDetail.ShiftNormalEnable = state;
            CheckBoxGongxiu.Enabled = state;
            CheckBoxJiejia.Enabled = state;
            btnSave.Enabled = state;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A dirty form is reset to the stored shift, or to an empty name, and stays open.
            if(!clean) //脏
            {
                clean=true;
                if(selectShift!=null)
                {
                    showSelectShift();
                }
                else
                {
                    this.comboBoxShiftName.Text = "";
                    this.comboBoxShiftName.Focus();
                }
                // Runs after showSelectShift so the dirty state raised by its checkbox changes is
                // cleared.
                setShiftChange(false);
                return;
            }
            this.Close();
        }

        private void btnNewShift_Click(object sender, EventArgs e)
        {
            selectShift = new ShiftInfo();
            selectShift.ShiftName = OperateString.GetName(ResPub.Shift_NewShift_Name,allShifts);
            this.comboBoxShiftName.Items.Add(selectShift.ShiftName);
            // The SelectedIndexChanged raised here runs while the button is still enabled, so that
            // handler does not remove this new entry.
            this.comboBoxShiftName.SelectedIndex = this.comboBoxShiftName.Items.Count - 1;
            selectShift.ShiftID = -1;
            shiftNormalDetail.Shift = selectShift;
            btnNewShift.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            selectShift = shiftNormalDetail.Shift;
            selectShift.FestaID = CheckBoxJiejia.Checked ? 1 : 0;
            selectShift.WeekendID = CheckBoxGongxiu.Checked ? 1 : 0;
            selectShift.ShiftName = this.comboBoxShiftName.Text;
            if (!ShiftVerify.ShiftValid(selectShift,true))
            {          
                return;
            }
            
            // A positive ID marks a stored shift to modify, and the new shift's -1 goes to
            // Shift_Add.
            if (selectShift.ShiftID > 0)
            {
                try
                {
                    ((IversionDao) Login.remoteServer).Get_LockStatus();
                    ((IShiftDao) Login.remoteServer).Shift_Modify(selectShift);
                }
                catch (Exception ex)
                {
                    // The error is only shown; the list update below still runs.
                    MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // The server-assigned ID is kept, and the shift joins allShifts so later name
                // lookups find it.
                selectShift.ShiftID = ((IShiftDao) Login.remoteServer).Shift_Add(selectShift);
                allShifts.Add(selectShift);
            }
            btnNewShift.Enabled = true;
            // Replaces the entry so an edited name appears; reselecting it is ignored because
            // selectedIndex is unchanged.
            comboBoxShiftName.Items.RemoveAt(selectedIndex);
            comboBoxShiftName.Items.Insert(selectedIndex,selectShift.ShiftName);
            comboBoxShiftName.SelectedIndex = selectedIndex;

            setShiftChange(false);
    
        }

        private void CheckBoxJiejia_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both checkboxes.
            setShiftChange(true);
        }

        private void comboBoxShiftName_TextChanged(object sender, EventArgs e)
        {
            // Typing before any shift is shown does not mark the form dirty.
            if (selectShift != null)
            {
                setShiftChange(true);
            }
        }
    }
}
