// Stand-in for the DevExpress WinForms controls (not served by any registry here): a tile bar
// that shows one clickable tile per visible item of its groups.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight }

    public enum TileControlScrollMode { Default, ScrollButtons, ScrollBar, None }

    public class TileItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
    }

    public class TileItemElement
    {
        private string text;

        internal TileItem Item { get; set; }

        public string Text
        {
            get => text;
            set
            {
                text = value;
                Item?.Changed();
            }
        }

        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    /// <summary>A tile; its text is the text of its first element.</summary>
    public class TileItem : Component
    {
        private bool visible = true;

        public TileItem()
        {
            Elements = new OwnedCollection<TileItemElement>(element =>
            {
                element.Item = this;
                Changed();
            });
        }

        internal TileBarGroup Group { get; set; }

        public OwnedCollection<TileItemElement> Elements { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public int Id { get; set; }
        public string Name { get; set; }

        public string Text => Elements.FirstOrDefault()?.Text;

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Changed();
            }
        }

        public event TileItemClickEventHandler ItemClick;

        internal void RaiseItemClick() => ItemClick?.Invoke(this, new TileItemEventArgs(this));

        internal void Changed() => Group?.Bar?.UpdateTiles();
    }
}

namespace DevExpress.XtraBars.Navigation
{
    using DevExpress.XtraEditors;

    public enum TileBarItemSize { Default, Medium, Wide }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarItem : TileItem
    {
        public TileBarItemSize ItemSize { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
    }

    public class TileBarGroup : Component
    {
        public TileBarGroup()
        {
            Items = new OwnedCollection<TileBarItem>(item =>
            {
                item.Group = this;
                Bar?.UpdateTiles();
            }, old =>
            {
                old.ForEach(item => item.Group = null);
                Bar?.UpdateTiles();
            });
        }

        internal TileBar Bar { get; set; }

        public OwnedCollection<TileBarItem> Items { get; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A bar of tiles, one button per visible item. A click raises the item's ItemClick and, with
    /// AllowSelectedItem, makes it the SelectedItem, which is drawn with the selection border.
    /// </summary>
    public class TileBar : Panel
    {
        private TileItem selectedItem;

        public TileBar()
        {
            // Groups has no cleared callback, so Groups.Clear leaves the old tiles on screen in
            // this stub, unlike DevExpress, which redraws the bar.
            Groups = new OwnedCollection<TileBarGroup>(group =>
            {
                group.Bar = this;
                UpdateTiles();
            });
        }

        public OwnedCollection<TileBarGroup> Groups { get; }
        public bool AllowSelectedItem { get; set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public Padding ItemPadding { get; set; }
        public int ItemSize { get; set; } = 40;
        public int MaxId { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public int SelectionBorderWidth { get; set; } = 2;
        public Color SelectionColor { get; set; } = SystemColors.Highlight;
        public bool ShowGroupText { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }

        public TileItem SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                StyleTiles();
            }
        }

        /// <summary>
        /// Tiles are flat Buttons in a single row, in group and then item order, at least 140
        /// pixels wide. Group captions, element images, the item's ItemSize, ScrollMode and the
        /// drop-down options are stored but not used here, whereas DevExpress draws and applies
        /// them.
        /// </summary>
        internal void UpdateTiles()
        {
            foreach (Control old in Controls.Cast<Control>().ToList())
                old.Dispose();
            int x = Padding.Left;
            foreach (var item in Groups.SelectMany(g => g.Items).Where(i => i.Visible))
            {
                var tile = new Button
                {
                    Text = item.Text,
                    TextAlign = ContentAlignment.MiddleLeft,
                    FlatStyle = FlatStyle.Flat,
                    Height = ItemSize,
                    Width = Math.Max(140, TextRenderer.MeasureText(item.Text ?? string.Empty, Font).Width + 40),
                    Location = new Point(x, Padding.Top + 4),
                    Tag = item
                };
                tile.Click += (s, e) =>
                {
                    if (AllowSelectedItem)
                        SelectedItem = item;
                    item.RaiseItemClick();
                };
                Controls.Add(tile);
                x += tile.Width + ItemPadding.Left + ItemPadding.Right + 6;
            }
            StyleTiles();
        }

        private void StyleTiles()
        {
            foreach (Button tile in Controls)
            {
                var item = (TileItem)tile.Tag;
                bool selected = item == selectedItem;
                // Only the bar's Normal and Selected back colors and the item's Normal fore color
                // are applied. Fonts, FontSizeDelta and the item's own back colors are ignored in
                // this stub, and changing an appearance later restyles nothing until the tiles are
                // rebuilt or selected.
                var appearance = selected && AppearanceItem.Selected.Options.UseBackColor ? AppearanceItem.Selected : AppearanceItem.Normal;
                tile.BackColor = appearance.Options.UseBackColor ? appearance.BackColor : Color.White;
                tile.ForeColor = item.AppearanceItem.Normal.Options.UseForeColor ? item.AppearanceItem.Normal.ForeColor : Color.Black;
                tile.FlatAppearance.BorderColor = selected ? SelectionColor : Color.Gray;
                tile.FlatAppearance.BorderSize = selected ? Math.Max(1, SelectionBorderWidth) : 1;
            }
        }
    }
}
