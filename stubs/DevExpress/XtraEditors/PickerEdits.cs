// Stand-in for DevExpress.XtraEditors date and time editors (v9.3 API as the client calls it): TimeEdit and
// DateEdit on a WinForms DateTimePicker. EditValue is the DateTime (null until a value is set or picked).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : DateTimePicker, IEditValue
    {
        private readonly RepositoryItemButtonEdit properties;
        private bool empty = true;

        public DateEdit()
            : this(new RepositoryItemDateEdit())
        {
            Format = DateTimePickerFormat.Short;
        }

        internal DateEdit(RepositoryItemButtonEdit properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemDateEdit Properties { get { return properties as RepositoryItemDateEdit; } }

        internal RepositoryItemButtonEdit PropertiesCore { get { return properties; } }

        public object EditValue
        {
            get { return empty ? null : (object)Value; }
            set
            {
                // Clearing only marks the editor empty. A DateTimePicker cannot be blank, so it
                // keeps showing its last date, whereas the DevExpress DateEdit shows an empty box
                // or its NullText.
                if (value == null || value == DBNull.Value)
                {
                    empty = true;
                    OnEditValueChanged();
                }
                else
                {
                    DateTime time = Convert.ToDateTime(value);
                    bool same = !empty && time == Value;
                    empty = false;
                    Value = time;
                    if (same)
                        OnEditValueChanged();
                }
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            empty = false;
            base.OnValueChanged(eventargs);
            OnEditValueChanged();
        }

        private void OnEditValueChanged()
        {
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit()
            : base(new RepositoryItemTimeEdit())
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm:ss";
            ShowUpDown = true;
        }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)PropertiesCore; } }

        public DateTime Time
        {
            get { return Value; }
            set { EditValue = value; }
        }

        protected override void OnCreateControl()
        {
            // The mask the designer sets ("HH:mm" …) is the format the time is shown in.
            if (!string.IsNullOrEmpty(Properties.Mask.EditMask))
                CustomFormat = Properties.Mask.EditMask;
            base.OnCreateControl();
        }
    }
}
