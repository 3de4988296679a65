// Stand-in for DevExpress.XtraEditors.Repository (v9.3 API as the client calls it): the editor settings that the
// designer code fills. A repository item also makes the editor control that a bar item or a grid column hosts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();

        public RepositoryItem()
        {
            AutoHeight = true;
        }

        /// <summary>
        /// Appearance, DisplayFormat, EditFormat, NullText and EditValueChangedFiringMode are only
        /// stored, and no editor in this stub reads them, whereas DevExpress applies them to the
        /// editor.
        /// </summary>
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public string NullText { get; set; }

        // The editor control whose settings these are, where a control owns them.
        internal Control OwnerEdit { get; set; }

        // Makes a new editor that these settings describe (for a bar item or a grid cell).
        internal virtual Control CreateEditor()
        {
            return new TextEdit();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();
        private char passwordChar;

        /// <summary>
        /// The mask is not enforced on typing here, and NullValuePrompt is not shown in an empty
        /// box, unlike DevExpress, where the mask restricts input and the prompt appears.
        /// </summary>
        public MaskProperties Mask { get { return mask; } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public char PasswordChar
        {
            get { return passwordChar; }
            set
            {
                passwordChar = value;
                TextBox box = OwnerEdit as TextBox;
                if (box != null)
                    box.PasswordChar = value;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override Control CreateEditor()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get { return buttons; } }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                TextBox box = OwnerEdit as TextBox;
                if (box != null)
                    box.ReadOnly = value != TextEditStyles.Standard;
            }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        internal override Control CreateEditor()
        {
            return new TimeEdit();
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }

        internal override Control CreateEditor()
        {
            return new DateEdit();
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        internal override Control CreateEditor()
        {
            return new ColorEdit();
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public ComboBoxItemCollection Items { get { return items; } }

        internal override Control CreateEditor()
        {
            ComboBoxEdit edit = new ComboBoxEdit();
            edit.UseItemsOf(this);
            return edit;
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; }

        internal override Control CreateEditor()
        {
            PopupContainerEdit edit = new PopupContainerEdit();
            edit.Properties.PopupControl = PopupControl;
            return edit;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                if (OwnerEdit != null)
                    OwnerEdit.Text = value;
            }
        }

        internal override Control CreateEditor()
        {
            return new CheckEdit();
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
