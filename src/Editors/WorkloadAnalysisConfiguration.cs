using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fluidigm.BioMark.DataModel.Protocol;

namespace ProtocolEditorApp.Editors
{
    public partial class WorkloadAnalysisConfiguration : XtraUserControl
    {
        public WorkloadAnalysisConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each tile handler only records the clicked tile as tileBar2's selection; no tab page
        /// changes here, because xtraTabControl1 holds just the analysis page.
        /// </summary>
        private void tileBarItemSamples_ItemClick(object sender, TileItemEventArgs e)
        {
            tileBar2.SelectedItem = tileBarItemSamples;
        }

        private void tileBarItemAnalysis_ItemClick_1(object sender, TileItemEventArgs e)
        {
            tileBar2.SelectedItem = tileBarItemAnalysis;
        }

        private void tileBarItemAssays_ItemClick(object sender, TileItemEventArgs e)
        {
            tileBar2.SelectedItem = tileBarItemAssays;
        }
    }
}
