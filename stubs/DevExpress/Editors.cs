// Stand-in for the DevExpress WinForms controls (not served by any registry here): the editors,
// built on the System.Windows.Forms text box, label and group box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter, LeftTop, TopCenter }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraUserControl : UserControl
    {
        /// <summary>
        /// Only stored: the designers' positions and sizes stand as they are, whatever font this
        /// machine substitutes for the one they were laid out with.
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }
    }

    public class ImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public class CustomItemDisplayTextEventArgs : CustomDisplayTextEventArgs
    {
        public CustomItemDisplayTextEventArgs(object value, string displayText) : base(value, displayText)
        {
        }
    }

    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);

    /// <summary>A one-line text editor; EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Owner = this;
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => properties;

        public object StyleController { get; set; }

        /// <summary>The edited value; bindings read and write it, and it follows the text.</summary>
        [Bindable(true)]
        public object EditValue
        {
            // EditValue is the text in this stub, so an int set here reads back as its string,
            // unlike DevExpress TextEdit, whose EditValue keeps the object assigned.
            get => Text;
            set => Text = value?.ToString() ?? string.Empty;
        }

        public event EventHandler EditValueChanged;

        public event CustomDisplayTextEventHandler CustomDisplayText;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        /// <summary>The text shown for a value: its own text unless a handler changes it.</summary>
        protected string GetDisplayText(object value)
        {
            var e = new CustomDisplayTextEventArgs(value, value?.ToString() ?? string.Empty);
            properties.RaiseCustomDisplayText(this, e);
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        internal virtual void ApplyProperties()
        {
            // HideTextEditor leaves the text shown and editable here, unlike DevExpress, where it
            // hides the text box.
            ReadOnly = properties.ReadOnly || properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            // A MaxLength of 0 caps the text at 32767 characters here, while in DevExpress 0 sets
            // no limit.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A text editor with buttons at its right; a click on it or a button raises Click.</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            foreach (var old in Controls.OfType<Button>().ToList())
                old.Dispose();
            foreach (var editorButton in Properties.Buttons)
            {
                var button = new Button
                {
                    Text = editorButton.Kind == ButtonPredefines.Combo ? "▼" : "...",
                    Dock = DockStyle.Right,
                    Width = 22,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    Cursor = Cursors.Default
                };
                button.Click += (s, e) => OnClick(e);
                Controls.Add(button);
            }
        }
    }

    /// <summary>
    /// A drop-down list editor: the text shows the selected item, the list shows every item, each
    /// through the display text handlers.
    /// </summary>
    public class ComboBoxEdit : ButtonEdit
    {
        private int selectedIndex = -1;

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemComboBox();

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public object SelectedItem
        {
            get => selectedIndex < 0 ? null : Properties.Items[selectedIndex];
            set => SelectIndex(Properties.Items.IndexOf(value));
        }

        /// <summary>Selects the item at index (-1: none) and raises SelectedIndexChanged when it changes.</summary>
        internal void SelectIndex(int index)
        {
            if (index == selectedIndex)
                return;
            selectedIndex = index;
            Text = GetDisplayText(SelectedItem);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Any click on the text area, not only on its button, opens the list here; DevExpress
        /// opens the drop-down from the text area only when the text editor is disabled.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var menu = new ContextMenuStrip();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var args = new CustomItemDisplayTextEventArgs(Properties.Items[i], Properties.Items[i]?.ToString());
                Properties.RaiseCustomItemDisplayText(this, args);
                menu.Items.Add(args.DisplayText, null, (s, a) => SelectIndex(index));
            }
            menu.Show(this, new Point(0, Height));
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public object StyleController { get; set; }

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    /// <summary>A captioned group of controls.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// This stub shows the standard Windows message box, unlike DevExpress, which shows its own
        /// skinned dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines { Ellipsis, Combo, Glyph }

    public enum BorderStyles { Default, NoBorder, Simple }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a text editor; each change takes effect on the editor at once.</summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private bool readOnly;
        private int maxLength;
        private TextEditStyles textEditStyle;

        internal TextEdit Owner { get; set; }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; Owner?.ApplyProperties(); }
        }

        public int MaxLength
        {
            get => maxLength;
            set { maxLength = value; Owner?.ApplyProperties(); }
        }

        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set { textEditStyle = value; Owner?.ApplyProperties(); }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e) => CustomDisplayText?.Invoke(sender, e);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new OwnedCollection<EditorButton>(button => Owner?.ApplyProperties());
        }

        public OwnedCollection<EditorButton> Buttons { get; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new OwnedCollection<object>(cleared: old => (Owner as ComboBoxEdit)?.SelectIndex(-1));
        }

        public OwnedCollection<object> Items { get; }

        public event CustomItemDisplayTextEventHandler CustomItemDisplayText;

        internal void RaiseCustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e) => CustomItemDisplayText?.Invoke(sender, e);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows an error icon beside a control, with the error text as its tip.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider(IContainer container) : base(container)
        {
        }

        public new void SetError(Control control, string text) => base.SetError(control, text ?? string.Empty);
    }
}
