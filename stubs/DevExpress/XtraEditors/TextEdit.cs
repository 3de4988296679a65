// Stand-in for DevExpress.XtraEditors text editors (v9.3 API as the client calls it): TextEdit, MemoEdit and
// ButtonEdit on a WinForms TextBox. EditValue is the text; EditValueChanged follows every change.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // What a bar item or grid cell needs of the editor it hosts.
    internal interface IEditValue
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }

    public class TextEdit : TextBox, IEditValue
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get { return properties; } }

        public object EditValue
        {
            // The getter gives the text, so after EditValue is set to null it reads back as an
            // empty string, not as null as in DevExpress.
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit())
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    // A text box with a button at its right edge that raises ButtonClick.
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        internal ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
            // One "..." button is always shown whatever Buttons holds. A click reports the first
            // entry, or a new ellipsis button when Buttons is empty, whereas DevExpress draws one
            // button per entry and reports the one pressed.
            Button button = new Button();
            button.Text = "...";
            button.Dock = DockStyle.Right;
            button.Width = 22;
            button.Cursor = Cursors.Default;
            button.Click += delegate
            {
                EditorButton pressed = Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton();
                OnButtonClick(new ButtonPressedEventArgs(pressed));
            };
            Controls.Add(button);
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, e);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        internal PopupBaseEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
        }
    }

    // Shows its PopupControl under the text box when the button is pressed; EditValue is the text shown.
    public class PopupContainerEdit : PopupBaseEdit
    {
        private ToolStripDropDown dropDown;

        public PopupContainerEdit()
            : base(new RepositoryItemPopupContainerEdit())
        {
            ReadOnly = true;
        }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            ShowPopup();
        }

        public void ShowPopup()
        {
            PopupContainerControl popup = Properties.PopupControl;
            if (popup == null)
                return;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown();
                dropDown.Padding = Padding.Empty;
            }
            dropDown.Items.Clear();
            popup.Visible = true;
            ToolStripControlHost host = new ToolStripControlHost(popup);
            host.AutoSize = false;
            host.Size = popup.Size;
            dropDown.Items.Add(host);
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (dropDown != null)
                dropDown.Close();
        }
    }
}
