/*
 * Dialog that gathers a named period, a begin and an end time of day, either for a new period or
 * to edit an existing one, and hands it back through Prd. The constructor used sets the mode, and
 * edit mode prefills the fields from the given period. On save, both times are placed on
 * AttRuleInfo.TODAY, and an end earlier than the begin moves to the next day. The period must then
 * pass PeriodsVerify.PrdValid and the ShiftManage check for that mode before DialogResult becomes
 * OK.
 */
namespace Brilator.KMS.MCA.Shift {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Brilator.KMS;
    using Brilator.KMS.Domain;
    using Brilator.KMS.MCA.Shift.ShiftBusiness;
    using Brilator.KMS.Types.Rules;
    using Brilator.KMS.Utils;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class NewDelPrd : Hangul_Form {
        private IContainer components;
        private Button btnCancel;
        private Button btnSave;
        /// <summary>
        /// True for the constructor without a period; it picks newDecPrdValidate over
        /// modifyDecPrdValidate on save.
        /// </summary>
        private bool newOrModify;
        private Label label1;
        private Label label2;
        private Label label3;
        private PeriodBase prd;
        private ShiftManage shiftManage;
        private TextBox prdName;
        private TimeEdit timeBegin;
        private TimeEdit timeEnd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(NewDelPrd));
            this.label1 = new Label();
            this.label2 = new Label();
            this.timeBegin = new TimeEdit();
            this.timeEnd = new TimeEdit();
            this.label3 = new Label();
            this.prdName = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize) this.timeBegin.Properties).BeginInit();
            ((ISupportInitialize) this.timeEnd.Properties).BeginInit();
            base.SuspendLayout();
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            manager.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            manager.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            manager.ApplyResources(this.timeBegin, "timeBegin");
            this.timeBegin.BackgroundImage = null;
            this.timeBegin.Name = "timeBegin";
            this.timeBegin.Properties.AccessibleDescription = null;
            this.timeBegin.Properties.AccessibleName = null;
            this.timeBegin.Properties.AutoHeight = (bool) manager.GetObject("timeBegin.Properties.AutoHeight");
            this.timeBegin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.timeBegin.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.timeBegin.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType) manager.GetObject("timeBegin.Properties.Mask.AutoComplete");
            this.timeBegin.Properties.Mask.BeepOnError = (bool) manager.GetObject("timeBegin.Properties.Mask.BeepOnError");
            this.timeBegin.Properties.Mask.EditMask = manager.GetString("timeBegin.Properties.Mask.EditMask");
            this.timeBegin.Properties.Mask.IgnoreMaskBlank = (bool) manager.GetObject("timeBegin.Properties.Mask.IgnoreMaskBlank");
            this.timeBegin.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType) manager.GetObject("timeBegin.Properties.Mask.MaskType");
            this.timeBegin.Properties.Mask.PlaceHolder = (char) manager.GetObject("timeBegin.Properties.Mask.PlaceHolder");
            this.timeBegin.Properties.Mask.SaveLiteral = (bool) manager.GetObject("timeBegin.Properties.Mask.SaveLiteral");
            this.timeBegin.Properties.Mask.ShowPlaceHolders = (bool) manager.GetObject("timeBegin.Properties.Mask.ShowPlaceHolders");
            this.timeBegin.Properties.Mask.UseMaskAsDisplayFormat = (bool) manager.GetObject("timeBegin.Properties.Mask.UseMaskAsDisplayFormat");
            this.timeBegin.Properties.NullValuePrompt = manager.GetString("timeBegin.Properties.NullValuePrompt");
            this.timeBegin.Properties.NullValuePromptShowForEmptyValue = (bool) manager.GetObject("timeBegin.Properties.NullValuePromptShowForEmptyValue");
            manager.ApplyResources(this.timeEnd, "timeEnd");
            this.timeEnd.BackgroundImage = null;
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Properties.AccessibleDescription = null;
            this.timeEnd.Properties.AccessibleName = null;
            this.timeEnd.Properties.AutoHeight = (bool) manager.GetObject("timeEnd.Properties.AutoHeight");
            this.timeEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.timeEnd.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.timeEnd.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType) manager.GetObject("timeEnd.Properties.Mask.AutoComplete");
            this.timeEnd.Properties.Mask.BeepOnError = (bool) manager.GetObject("timeEnd.Properties.Mask.BeepOnError");
            this.timeEnd.Properties.Mask.EditMask = manager.GetString("timeEnd.Properties.Mask.EditMask");
            this.timeEnd.Properties.Mask.IgnoreMaskBlank = (bool) manager.GetObject("timeEnd.Properties.Mask.IgnoreMaskBlank");
            this.timeEnd.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType) manager.GetObject("timeEnd.Properties.Mask.MaskType");
            this.timeEnd.Properties.Mask.PlaceHolder = (char) manager.GetObject("timeEnd.Properties.Mask.PlaceHolder");
            this.timeEnd.Properties.Mask.SaveLiteral = (bool) manager.GetObject("timeEnd.Properties.Mask.SaveLiteral");
            this.timeEnd.Properties.Mask.ShowPlaceHolders = (bool) manager.GetObject("timeEnd.Properties.Mask.ShowPlaceHolders");
            this.timeEnd.Properties.Mask.UseMaskAsDisplayFormat = (bool) manager.GetObject("timeEnd.Properties.Mask.UseMaskAsDisplayFormat");
            this.timeEnd.Properties.NullValuePrompt = manager.GetString("timeEnd.Properties.NullValuePrompt");
            this.timeEnd.Properties.NullValuePromptShowForEmptyValue = (bool) manager.GetObject("timeEnd.Properties.NullValuePromptShowForEmptyValue");
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            manager.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            this.prdName.AccessibleDescription = null;
            this.prdName.AccessibleName = null;
            manager.ApplyResources(this.prdName, "prdName");
            this.prdName.BackgroundImage = null;
            this.prdName.Font = null;
            this.prdName.Name = "prdName";
            this.btnSave.AccessibleDescription = null;
            this.btnSave.AccessibleName = null;
            manager.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackgroundImage = null;
            this.btnSave.Font = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            manager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AccessibleDescription = null;
            base.AccessibleName = null;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.prdName);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.timeEnd);
            base.Controls.Add(this.timeBegin);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            this.Font = null;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "NewDelPrd";
            ((ISupportInitialize) this.timeBegin.Properties).EndInit();
            ((ISupportInitialize) this.timeEnd.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public NewDelPrd(ShiftManage shiftManage)
        {
            this.InitializeComponent();
            this.shiftManage = shiftManage;
            this.newOrModify = true;
        }

        public NewDelPrd(PeriodBase prd, ShiftManage shiftManage)
        {
            this.InitializeComponent();
            this.timeBegin.Time = prd.PeriodBegin;
            this.timeEnd.Time = prd.PeriodEnd;
            this.prdName.Text = prd.PeriodName;
            this.shiftManage = shiftManage;
            this.newOrModify = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Drops any period built by an earlier save attempt, so Prd reads null after Cancel.
            this.prd = null;
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If either time editor is empty, the click does nothing and the dialog stays open.
            if ((this.timeBegin.EditValue == null) || (this.timeEnd.EditValue == null))
            {
                return;
            }
            this.Prd = new PeriodBase();
            this.Prd.PeriodBegin = AttRuleInfo.TODAY + this.timeBegin.Time.TimeOfDay;
            this.Prd.PeriodEnd = AttRuleInfo.TODAY + this.timeEnd.Time.TimeOfDay;
            // For example, begin 22:00 and end 06:00 gives an end before the begin, so the end
            // becomes 06:00 next day. Equal times give a zero-length period.
            if (DateTime.Compare(this.Prd.PeriodBegin, this.Prd.PeriodEnd) > 0)
            {
                this.Prd.PeriodEnd = this.Prd.PeriodEnd.AddDays(1.0);
            }
            this.Prd.PeriodName = this.prdName.Text;
            // If PrdValid fails, no message appears and the dialog stays open, with Prd holding
            // the rejected period.
            if (PeriodsVerify.PrdValid(this.Prd))
            {
                if ((this.newOrModify && this.shiftManage.newDecPrdValidate(this.Prd)) || (!this.newOrModify && this.shiftManage.modifyDecPrdValidate(this.Prd)))
                {
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(ResPub.Shift_SumShift_listDelPrd_OverLap, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Read by the caller after OK; null after Cancel or before any save attempt.
        /// </summary>
        public PeriodBase Prd
        {
            get
            {
                return this.prd;
            }
            set
            {
                this.prd = value;
            }
        }
    }
}
