// Stand-in for the DevExpress WinForms controls (not served by any registry here): a grid that
// shows its DataSource through a System.Windows.Forms DataGridView.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the rows and columns of its DataSource; its main view sets whether it can be edited.</summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// MainView is only stored in this stub. The grid turns read-only only when a GridView's
        /// GridControl is set, whereas DevExpress registers the assigned view with the grid.
        /// </summary>
        public BaseView MainView { get; set; }
        public OwnedCollection<BaseView> ViewCollection { get; } = new OwnedCollection<BaseView>();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridOptionsBehavior
    {
        private readonly GridView view;
        private bool editable = true;

        internal GridOptionsBehavior(GridView view)
        {
            this.view = view;
        }

        public bool Editable
        {
            get => editable;
            set
            {
                editable = value;
                view.ApplyOptions();
            }
        }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        private GridControl gridControl;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior(this);
        }

        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                gridControl = value;
                ApplyOptions();
            }
        }

        internal void ApplyOptions()
        {
            if (gridControl != null)
                gridControl.ReadOnly = !OptionsBehavior.Editable;
        }
    }
}
