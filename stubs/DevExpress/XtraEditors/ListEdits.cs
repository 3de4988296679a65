// Stand-in for DevExpress.XtraEditors list and check editors (v9.3 API as the client calls it): ComboBoxEdit on a
// ComboBox, CheckEdit on a CheckBox, ColorEdit on a Button that opens a colour dialog, ListBoxControl on a ListBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A WinForms ComboBox stands in, so of the Properties settings only Items has an effect here.
    /// TextEditStyle, Buttons and EditValueChangedFiringMode change nothing here, whereas
    /// DevExpress applies them to the editor.
    /// </summary>
    public class ComboBoxEdit : ComboBox, IEditValue
    {
        private RepositoryItemComboBox properties;

        public ComboBoxEdit()
        {
            UseItemsOf(new RepositoryItemComboBox());
            properties.OwnerEdit = this;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties { get { return properties; } }

        public object EditValue
        {
            get { return SelectedItem ?? (Text.Length > 0 ? Text : null); }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0)
                    SelectedIndex = index;
                else
                    Text = value == null ? string.Empty : value.ToString();
            }
        }

        // Shows the items of these settings and follows their changes.
        internal void UseItemsOf(RepositoryItemComboBox settings)
        {
            properties = settings;
            settings.Items.Changed += delegate { FillItems(); };
            FillItems();
        }

        private void FillItems()
        {
            object current = SelectedItem;
            Items.Clear();
            foreach (object item in properties.Items)
                Items.Add(item);
            if (current != null && Items.Contains(current))
                SelectedItem = current;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnEditValueChanged();
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            OnEditValueChanged();
        }

        private void OnEditValueChanged()
        {
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class CheckEdit : CheckBox, IEditValue
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.OwnerEdit = this;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    // Shows the colour as its face; a click opens a colour dialog. EditValue is the Color.
    public class ColorEdit : Button, IEditValue
    {
        private readonly RepositoryItemColorEdit properties = new RepositoryItemColorEdit();
        private Color color = Color.Empty;

        public ColorEdit()
        {
            properties.OwnerEdit = this;
            Width = 60;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemColorEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return color; }
            set
            {
                color = value is Color ? (Color)value : Color.Empty;
                BackColor = color.IsEmpty ? SystemColors.Control : color;
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A click opens the system colour dialog, where the DevExpress ColorEdit drops down its
        /// own colour palette.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    EditValue = dialog.Color;
            }
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
