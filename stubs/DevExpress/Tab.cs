// Stand-in for the DevExpress WinForms controls (not served by any registry here): a tab control
// that shows its selected page under a strip of page headers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A page of an XtraTabControl; its Text is its header.</summary>
    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;

        internal XtraTabControl TabControl { get; set; }

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                pageVisible = value;
                TabControl?.OnPageVisibleChanged(this);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TabControl?.UpdateHeaders();
        }
    }

    /// <summary>
    /// Shows the selected page; a header strip holds one button per visible page unless
    /// ShowTabHeader is False.
    /// </summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 28;
        private readonly FlowLayoutPanel headerStrip = new FlowLayoutPanel { WrapContents = false, Height = HeaderHeight };
        private XtraTabPage selectedTabPage;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new OwnedCollection<XtraTabPage>(OnPageAdded, OnPagesCleared);
            Controls.Add(headerStrip);
        }

        public OwnedCollection<XtraTabPage> TabPages { get; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                PerformLayout();
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get => selectedTabPage;
            set
            {
                if (value == selectedTabPage)
                    return;
                var previous = selectedTabPage;
                selectedTabPage = value;
                StyleHeaders();
                PerformLayout();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, value));
            }
        }

        private void OnPageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            page.Visible = false;
            Controls.Add(page);
            if (selectedTabPage == null && page.PageVisible)
                SelectedTabPage = page;
            UpdateHeaders();
            PerformLayout();
        }

        private void OnPagesCleared(List<XtraTabPage> oldPages)
        {
            foreach (var page in oldPages)
            {
                page.TabControl = null;
                Controls.Remove(page);
            }
            SelectedTabPage = null;
            UpdateHeaders();
        }

        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == selectedTabPage)
                SelectedTabPage = TabPages.FirstOrDefault(p => p.PageVisible);
            else if (page.PageVisible && selectedTabPage == null)
                SelectedTabPage = page;
            UpdateHeaders();
        }

        internal void UpdateHeaders()
        {
            headerStrip.Controls.Clear();
            foreach (var page in TabPages.Where(p => p.PageVisible))
            {
                // Headers are flat Buttons in one unwrapped FlowLayoutPanel row, unlike
                // DevExpress, which paints its own tab headers.
                var header = new Button { Text = page.Text, AutoSize = true, Height = HeaderHeight - 4, FlatStyle = FlatStyle.Flat, Tag = page };
                header.Click += (s, e) => SelectedTabPage = page;
                headerStrip.Controls.Add(header);
            }
            StyleHeaders();
        }

        private void StyleHeaders()
        {
            foreach (Button header in headerStrip.Controls)
            {
                bool selected = header.Tag == selectedTabPage;
                header.BackColor = selected ? SystemColors.Window : SystemColors.Control;
                header.Font = selected ? new Font(Font, FontStyle.Bold) : Font;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            bool headerShown = showTabHeader != DefaultBoolean.False;
            headerStrip.Visible = headerShown;
            headerStrip.SetBounds(0, 0, Width, HeaderHeight);
            int top = headerShown ? HeaderHeight : 0;
            foreach (var page in TabPages)
            {
                page.SetBounds(0, top, Width, Math.Max(0, Height - top));
                page.Visible = page == selectedTabPage && page.PageVisible;
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so pages are laid out as each one is
        /// added. DevExpress defers layout between these calls.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
