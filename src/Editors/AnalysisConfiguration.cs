/*
 * Builds the analysis settings view from a workload: for the workload definition and then each of
 * its additional analysis types, it adds a tab page holding an AnalysisConfigurationType editor
 * and a matching tile in the top tile bar. UpdateAnalysisSettings clears all pages and tiles,
 * including the designer's placeholders, then rebuilds them through CreateTabPageEditor and hands
 * each editor its analysis. The tab control hides its headers, so clicking a tile is the way pages
 * change: the click handler selects the page whose title equals the tile's text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fluidigm.BioMark.DataModel.Protocol;

namespace ProtocolEditorApp.Editors
{
    public partial class AnalysisConfiguration : XtraUserControl
    {
        /// <summary>
        /// Tiles created by CreateTabPageEditor, in creation order; UpdateAnalysisSettings uses the
        /// count to decide the bar's visibility and selects the first entry.
        /// </summary>
        private readonly List<DevExpress.XtraBars.Navigation.TileBarItem> editorBarItems = new List<DevExpress.XtraBars.Navigation.TileBarItem>();

        public AnalysisConfiguration()
        {
            InitializeComponent();
        }

        #region Public Methods
        /// <summary>
        /// Each call rebuilds everything from scratch, so editors and pages from an earlier call
        /// are disposed rather than reused.
        /// </summary>
        public void UpdateAnalysisSettings(WorkloadDataModel workloadDataModel)
        {
            // reset tab pages & analysis types controls, disposing the removed pages and tiles
            xtraTabControl1.TabPages.ToList().ForEach(page => page.Dispose());
            xtraTabControl1.TabPages.Clear();
            // On the first call this also disposes the designer's placeholder tile, so only tiles
            // created below remain.
            tileBarGroupAnalysisTypes.Items.ToList().ForEach(tile => tile.Dispose());
            editorBarItems.Clear();
            tileBarGroupAnalysisTypes.Items.Clear();

            // The definition is added before any additional type, so its tile is the one First()
            // selects at the end.
            AnalysisConfigurationType editor = CreateTabPageEditor(workloadDataModel.WorkloadDefinition);
            if(editor != null)
            {
                editor.SetAnalysisSettings(workloadDataModel.WorkloadDefinition);
            }

            // create another editor for each additional analysis type in the definition
            foreach(IProtocolWorkloadAnalysis analysis in workloadDataModel.WorkloadDefinition.AdditionalAnalysisTypes)
            {
                AnalysisConfigurationType otherEditor = CreateTabPageEditor(analysis);
                if(otherEditor != null)
                {
                    otherEditor.SetAnalysisSettings(analysis);
                }
            }

            // Show the navigation bar if the number of analysis controls is 2 or more
            tileBar3.Visible = (editorBarItems.Count > 1);

            // make Assays mode init default when UI navigate to Analysis Settings tab
            tileBar3.SelectedItem = editorBarItems.First();
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The page name, page text, editor name and tile text all come from AnalysisType; the
        /// click handler relies on page text and tile text being equal.
        /// </summary>
        private AnalysisConfigurationType CreateTabPageEditor(IProtocolWorkloadAnalysis analysis)
        {
            // create a custom analysis type editor, use analysis name as the tab page title
            XtraTabPage page = new XtraTabPage();
            page.SuspendLayout();

            AnalysisConfigurationType editorControl = new AnalysisConfigurationType
            {
                AutoScroll = true,
                AutoSize = true,
                Dock = DockStyle.Fill,
                Name = analysis.AnalysisType + "_control"
            };
            page.Controls.Add(editorControl);

            page.Name = analysis.AnalysisType + "_page";
            page.Text = analysis.AnalysisType;

            page.ResumeLayout(false);

            // create tile bar item control
            DevExpress.XtraBars.Navigation.TileBarItem control = new DevExpress.XtraBars.Navigation.TileBarItem();
            control.AppearanceItem.Normal.FontSizeDelta = 2;
            control.AppearanceItem.Normal.Options.UseFont = true;
            control.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            control.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            control.Name = analysis.AnalysisType + "_tile";
            control.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileBarItemAnalysis_ItemClick);
            DevExpress.XtraEditors.TileItemElement element = new DevExpress.XtraEditors.TileItemElement();
            element.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            element.Text = analysis.AnalysisType;
            element.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            control.Elements.Add(element);
            editorBarItems.Add(control);

            tileBarGroupAnalysisTypes.Items.Add(control);
            xtraTabControl1.TabPages.Add(page);

            return editorControl;
        }

        private void TileBarItemAnalysis_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Matching is by title text, so if two analyses share an AnalysisType, both tiles
            // select the first such page.
            XtraTabPage item = xtraTabControl1.TabPages.FirstOrDefault(x => x.Text == e.Item.Text);
            if(item != null)
            {
                xtraTabControl1.SelectedTabPage = item;
            }
        }
        #endregion Private Methods
    }
}
