// Stand-in for the DevExpress WinForms controls (not served by any registry here): a tile bar
// that shows one clickable tile per visible item of its groups.
using System;
using System.Collections;
using System.Collections.Generic;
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

    public class TileItemElementCollection : IEnumerable<TileItemElement>
    {
        private readonly List<TileItemElement> elements = new List<TileItemElement>();
        private readonly TileItem item;

        internal TileItemElementCollection(TileItem item)
        {
            this.item = item;
        }

        public void Add(TileItemElement element)
        {
            element.Item = item;
            elements.Add(element);
            item.Changed();
        }

        public IEnumerator<TileItemElement> GetEnumerator() => elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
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
            Elements = new TileItemElementCollection(this);
        }

        internal TileBarGroup Group { get; set; }

        public TileItemElementCollection Elements { get; }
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

    public class TileBarItemCollection : IEnumerable<TileBarItem>
    {
        private readonly List<TileBarItem> items = new List<TileBarItem>();
        private readonly TileBarGroup group;

        internal TileBarItemCollection(TileBarGroup group)
        {
            this.group = group;
        }

        public void Add(TileBarItem item)
        {
            item.Group = group;
            items.Add(item);
            group.Bar?.UpdateTiles();
        }

        public void Clear()
        {
            foreach (var item in items)
                item.Group = null;
            items.Clear();
            group.Bar?.UpdateTiles();
        }

        public IEnumerator<TileBarItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TileBarGroup : Component
    {
        public TileBarGroup()
        {
            Items = new TileBarItemCollection(this);
        }

        internal TileBar Bar { get; set; }

        public TileBarItemCollection Items { get; }
        public string Name { get; set; }
    }

    public class TileBarGroupCollection : IEnumerable<TileBarGroup>
    {
        private readonly List<TileBarGroup> groups = new List<TileBarGroup>();
        private readonly TileBar bar;

        internal TileBarGroupCollection(TileBar bar)
        {
            this.bar = bar;
        }

        public void Add(TileBarGroup group)
        {
            group.Bar = bar;
            groups.Add(group);
            bar.UpdateTiles();
        }

        public IEnumerator<TileBarGroup> GetEnumerator() => groups.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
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
            Groups = new TileBarGroupCollection(this);
        }

        public TileBarGroupCollection Groups { get; }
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
                var appearance = selected && AppearanceItem.Selected.Options.UseBackColor ? AppearanceItem.Selected : AppearanceItem.Normal;
                tile.BackColor = appearance.Options.UseBackColor ? appearance.BackColor : Color.White;
                tile.ForeColor = item.AppearanceItem.Normal.Options.UseForeColor ? item.AppearanceItem.Normal.ForeColor : Color.Black;
                tile.FlatAppearance.BorderColor = selected ? SelectionColor : Color.Gray;
                tile.FlatAppearance.BorderSize = selected ? Math.Max(1, SelectionBorderWidth) : 1;
            }
        }
    }
}
