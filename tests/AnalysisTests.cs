/*
 * Checks the analysis defaults the way a user reaches them: each test opens the editor on a
 * protocol preset, clicks the Analysis tile of the navigation bar and then finds controls by their
 * designer names. WithAdditional builds a preset that adds analysis types to the workload, and the
 * tests expect Gene Expression to come before them in every list. The tests check that tiles and
 * tab pages follow those analyses in order and that clicking a tile selects its page. They also
 * check that rebuilding the settings keeps one page per analysis, and that the Analysis
 * Configuration window, opened from the Tools menu, selects each tile that is clicked.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraTab;
using Fluidigm.BioMark.DataModel.Protocol;
using ProtocolEditorApp.Editors;
using Xunit;

namespace ProtocolEditorApp.Tests
{
    /// <summary>The analysis defaults: the Analysis Defaults page and the Analysis Configuration window.</summary>
    public class AnalysisTests
    {
        /// <summary>
        /// Each type name becomes a ProtocolWorkloadAnalysis appended to AdditionalAnalysisTypes in
        /// the order given. With no names nothing is added, and the test that uses it expects Gene
        /// Expression alone.
        /// </summary>
        private static string WithAdditional(params string[] types) => UI.Preset(m =>
            m.WorkloadDefinition.AdditionalAnalysisTypes.AddRange(types.Select(t => new ProtocolWorkloadAnalysis { AnalysisType = t })));

        private static AnalysisConfiguration ShowAnalysisPage(Form form)
        {
            // The configuration control is looked up by its designer name only after the Analysis
            // tile has been clicked, as a user would reach it.
            UI.Click(UI.Find<TileBar>(form, "tileBarNav"), "Analysis");
            return UI.Find<AnalysisConfiguration>(form, "analysisConfiguration1");
        }

        [Fact]
        public void OnePageAndTilePerAnalysisAndATileShowsItsPage()
        {
            using (var form = UI.Open(WithAdditional("SNP Genotyping", "Digital PCR")))
            {
                var analysis = ShowAnalysisPage(form);
                var tiles = UI.Find<TileBar>(analysis, "tileBar3");
                var pages = UI.Find<XtraTabControl>(analysis, "xtraTabControl1");
                // The expected order is Gene Expression first, then the added types in the order
                // passed to WithAdditional. The first tile and the first page start out selected.
                Assert.Equal(new[] { "Gene Expression", "SNP Genotyping", "Digital PCR" }, UI.Buttons(tiles));
                Assert.Equal(new[] { "Gene Expression", "SNP Genotyping", "Digital PCR" }, pages.TabPages.Select(p => p.Text));
                Assert.Equal("Gene Expression", tiles.SelectedItem.Text);
                Assert.Equal("Gene Expression", pages.SelectedTabPage.Text);

                UI.Click(tiles, "Digital PCR");
                Assert.Equal("Digital PCR", pages.SelectedTabPage.Text);
                // Each analysis has a page control named after its type plus "_control", so
                // "Digital PCR" gives "Digital PCR_control".
                Assert.True(UI.Find<AnalysisConfigurationType>(analysis, "Digital PCR_control").Visible);

                // Rebuilding from the same workload model must neither duplicate nor drop entries:
                // three tiles and three pages stay three. The selection goes back to Gene
                // Expression even though Digital PCR was selected before the rebuild.
                analysis.UpdateAnalysisSettings(UI.Find<WorkloadEditor>(form, "WorkloadEditor").WorkloadModel);
                UI.Pump();
                Assert.Equal(new[] { "Gene Expression", "SNP Genotyping", "Digital PCR" }, UI.Buttons(tiles));
                Assert.Equal(3, pages.TabPages.Count);
                Assert.Equal("Gene Expression", pages.SelectedTabPage.Text);
            }
        }

        [Fact]
        public void TileBarShowsOnlyWithTwoAnalyses()
        {
            using (var form = UI.Open(WithAdditional()))
            {
                var analysis = ShowAnalysisPage(form);
                // With a single analysis the tile bar is hidden, but its one page is still
                // selected.
                Assert.False(UI.Find<TileBar>(analysis, "tileBar3").Visible);
                Assert.Equal("Gene Expression", UI.Find<XtraTabControl>(analysis, "xtraTabControl1").SelectedTabPage.Text);
            }
        }

        [Fact]
        public void EachPageShowsTheSettingsPanelOfItsType()
        {
            using (var form = UI.Open(WithAdditional("SNP Genotyping", "Digital PCR")))
            {
                var analysis = ShowAnalysisPage(form);
                // Assert.Single requires exactly one child control: one
                // GeneExpressionAnalysisSettings on the Gene Expression page and one
                // GenotypingAnalysisSettings on the SNP Genotyping page. The Digital PCR page has
                // no settings panel at all.
                Assert.IsType<GeneExpressionAnalysisSettings>(Assert.Single(UI.Find<AnalysisConfigurationType>(analysis, "Gene Expression_control").Controls.Cast<Control>()));
                Assert.IsType<GenotypingAnalysisSettings>(Assert.Single(UI.Find<AnalysisConfigurationType>(analysis, "SNP Genotyping_control").Controls.Cast<Control>()));
                Assert.Empty(UI.Find<AnalysisConfigurationType>(analysis, "Digital PCR_control").Controls);
            }
        }

        [Fact]
        public void AnalysisConfigurationWindowSelectsEachClickedTile()
        {
            using (var form = UI.Open(UI.Shipped("GeneExpression.preset")))
            {
                // The handler runs only for a window whose type is exactly Form, not a subclass.
                // It clicks the three tiles in turn, records the selected tile's text after each
                // click, then closes the window and returns the list.
                var selected = UI.Answering(window => window.GetType() == typeof(Form), window =>
                {
                    var tiles = UI.Find<TileBar>(UI.Find<WorkloadAnalysisConfiguration>(window, "WorkloadAnalysisConfiguration"), "tileBar2");
                    var clicked = new[] { "Sample Plate", "Analysis Settings", "Assay Plate" }.Select(tile =>
                    {
                        UI.Click(tiles, tile);
                        return tiles.SelectedItem.Text;
                    }).ToList();
                    window.Close();
                    return clicked;
                }, () => UI.ClickMenu(form, "Tools", "Analysis Configuration..."));
                // Assert.Single checks that the handler ran once. The list must match the click
                // order, so each click has to make its tile the SelectedItem, which the TileBar
                // stub does only when AllowSelectedItem is set.
                Assert.Equal(new[] { "Sample Plate", "Analysis Settings", "Assay Plate" }, Assert.Single(selected));
            }
        }
    }
}
