// Stand-in for the DevExpress WinForms controls (not served by any registry here): a layout
// control whose controls stay where the designer placed them; each item draws its caption.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>An area of a layout; the designer gives its place and caption.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility = LayoutVisibility.Always;

        internal LayoutControlGroup Parent { get; set; }

        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }

        /// <summary>Never hides the item's control and caption, Always shows them.</summary>
        public LayoutVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                OnVisibilityChanged();
                Parent?.Owner?.Invalidate();
            }
        }

        protected virtual void OnVisibilityChanged()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }

        protected override void OnVisibilityChanged()
        {
            // Only Never hides the control in this stub; OnlyInCustomization leaves it shown,
            // unlike DevExpress, where such an item is hidden outside customization mode.
            if (Control != null)
                Control.Visible = Visibility != LayoutVisibility.Never;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new OwnedCollection<BaseLayoutItem>(item => item.Parent = this);
        }

        internal LayoutControl Owner { get; set; }

        public OwnedCollection<BaseLayoutItem> Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    /// <summary>Holds the designer-placed controls and draws the captions of its root's items.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int ItemIndent = 12;
        private LayoutControlGroup root;

        public LayoutControl()
        {
            DoubleBuffered = true;
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                root.Owner = this;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null)
                return;
            // Only the root's direct LayoutControlItems get captions, and Location and Size never
            // move controls. DevExpress instead arranges the controls of nested groups from the
            // layout tree.
            foreach (var item in root.Items.OfType<LayoutControlItem>())
            {
                if (!item.TextVisible || item.Visibility == LayoutVisibility.Never || string.IsNullOrEmpty(item.Text))
                    continue;
                // The caption stands left of its control, in line with the control's first line.
                int left = item.Location.X + ItemIndent;
                var bounds = item.Control == null
                    ? new Rectangle(left, item.Location.Y + ItemIndent, item.TextSize.Width, 24)
                    : new Rectangle(left, item.Control.Top, item.Control.Left - left, System.Math.Min(item.Control.Height, 24));
                TextRenderer.DrawText(e.Graphics, item.Text, Font, bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
