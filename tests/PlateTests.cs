/*
 * Tests of the plate window opened from the Tools menu, which loads a plate file and fills the
 * plate combo, the inlet grid and, for a sample plate, the dispensing map. Small string builders
 * compose plate XML, and File writes it to a temporary plate.plt. Each test opens a preset and
 * runs InPlateWindow with a menu item. Inside it the test picks the file through PickPlate and
 * reads the grid back as text through Rows. Most tests repeat with both menu items and expect the
 * same outcome from each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fluidigm.BioMark.UIControls;
using Xunit;

namespace ProtocolEditorApp.Tests
{
    /// <summary>The assay and sample plate jobs, from Tools > Assay Plate… and Sample Plate….</summary>
    public class PlateTests
    {
        /// <summary>
        /// Builds one well; each reagent name r also gives the ReferenceID "r-ref" and the type
        /// Assay, so Well(1, 1, "Mix 1", "GAPDH") later shows in the assay grid as the row
        /// A1|GAPDH|Assay|GAPDH-ref.
        /// </summary>
        private static string Well(int column, int row, string mix, params string[] reagents) =>
            $"<Well Column=\"{column}\" Row=\"{row}\"><Mix><Name>{mix}</Name><ReagentArray>" +
            string.Concat(reagents.Select(r => $"<Reagent><Name>{r}</Name><ReferenceID>{r}-ref</ReferenceID><Type>Assay</Type></Reagent>")) +
            "</ReagentArray></Mix></Well>";

        /// <summary>
        /// Wraps the wells in an element named root; the well count is rows times columns, so 8 by
        /// 12 gives 96, and extra lands just before Wells, where tests put a mapping, an indexing
        /// method or inlet locations.
        /// </summary>
        private static string Plate(string root, string name, string type, int rows, int columns, string wells, string extra = "") =>
            $"<{root}><Name>{name}</Name><ContainerType>{type}</ContainerType><iNumberOfRows>{rows}</iNumberOfRows>" +
            $"<iNumberOfColumns>{columns}</iNumberOfColumns><iNumberOfWells>{rows * columns}</iNumberOfWells>{extra}<Wells>{wells}</Wells></{root}>";

        /// <summary>
        /// The target layout ID is the only varying part: 96.96 is the layout of the accepted
        /// sample plate and 48.48 that of a rejected one; the map's two wells are fixed.
        /// </summary>
        private static string Mapping(string name, string layout) =>
            $"<ToChipContainerMapping><Name>{name}</Name><TargetPlateDefinition><SampleReagentWellLayoutID>{layout}</SampleReagentWellLayoutID></TargetPlateDefinition>" +
            "<Wells><Well Column=\"1\" Row=\"1\" /><Well Column=\"3\" Row=\"2\" /></Wells></ToChipContainerMapping>";

        /// <summary>
        /// The tests expect the plate button and the model to hold only the file name plate.plt,
        /// not the full path.
        /// </summary>
        private static string File(string xml)
        {
            var path = UI.TempFile("plate.plt");
            // System.IO.File is spelled out because inside this class the bare name File resolves
            // to this method.
            System.IO.File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>An assay plate that fits the 96.96 chip of the gene expression preset.</summary>
        private static readonly string AssayPlate = Plate("DetectorContainer", "Assays", "AssayDetector", 8, 12,
            Well(1, 1, "Mix 1", "GAPDH") + Well(2, 1, "Mix 2", "ACTB"));

        /// <summary>A plate file holding the assay plate and a sample plate dispensed into the 96.96 chip.</summary>
        private static readonly string TwoPlates = "<DetectorContainer><Name>Run</Name><ContainerType>ReagentSample</ContainerType>" +
            "<SourcePlates>" + AssayPlate.Replace("DetectorContainer", "Plate") +
            Plate("Plate", "Samples", "ReagentSample", 2, 3, Well(1, 1, "S1", "Liver"), Mapping("Sample map", "96.96")) +
            "</SourcePlates></DetectorContainer>";

        /// <summary>Opens the plate window from the Tools menu, uses it, and closes it.</summary>
        private static void InPlateWindow(string preset, string menuItem, Action<Form, WorkloadDataModel> use)
        {
            // The model is read from the editor before the plate window opens and handed to use,
            // so checks can compare what the window shows with what it stored.
            using (var form = UI.Open(preset))
            {
                var model = UI.Find<WorkloadEditor>(form, "WorkloadEditor").WorkloadModel;
                // The predicate matches a window whose runtime type is exactly Form; a subclass of
                // Form does not match.
                UI.Answering(window => window.GetType() == typeof(Form), window =>
                {
                    use(window, model);
                    // The plate window is closed inside the same callback, before the main form is
                    // disposed at the end of the using block.
                    window.Close();
                    return 0;
                }, () => UI.ClickMenu(form, "Tools", menuItem));
            }
        }

        /// <summary>Picks a plate file through the plate-file button; returns the message boxes shown.</summary>
        private static List<string> PickPlate(Form window, string path)
        {
            // Starts as an empty list, so a non-null list comes back even if the callback that
            // assigns it never runs.
            var texts = new List<string>();
            // The texts gathered around the click on the plate button replace the list; tests
            // expect none when a file is accepted and exactly one when it is rejected.
            UI.PickFile(path, () => texts = UI.MessageBoxes(DialogResult.OK, () => UI.Click(UI.Find<ButtonEdit>(window, "buttonEditReagentPlate"), "...")));
            UI.Pump();
            return texts;
        }

        private static string[] Rows(Form window)
        {
            // The explicit cast throws if the grid's DataSource is anything other than a
            // DataTable.
            var table = (DataTable)UI.Find<DataGridView>(window, "gridControl1").DataSource;
            // The first string is the column names joined by '|', each later string one data row,
            // for example "Inlet|Name|Type|Ref" followed by "A1|GAPDH|Assay|GAPDH-ref".
            return new[] { string.Join("|", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                .Concat(table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray))).ToArray();
        }

        /// <summary>
        /// An accepted assay plate gives no message, stores its file name in both the button and
        /// the model, takes the container name from the plate and leaves the dispensing tab hidden.
        /// </summary>
        [Fact]
        public void AssayPlateFileIsTakenAndListed()
        {
            var path = File(AssayPlate);
            InPlateWindow(UI.Shipped("GeneExpression.preset"), "Assay Plate...", (window, model) =>
            {
                Assert.Empty(PickPlate(window, path));
                Assert.Equal("plate.plt", UI.Find<ButtonEdit>(window, "buttonEditReagentPlate").Text);
                Assert.Equal("plate.plt", model.WorkloadDefinition.ReagentPlateDefinitionFileName);
                Assert.Equal("Assays", model.WorkloadDefinition.DetectorContainer.Name);
                Assert.Equal("Assay Detector Inlets", UI.Find<ComboBoxEdit>(window, "comboBoxEditPlates").Text);
                // Well(2, 1) shows as A2: the well's row gives the letter and its column the
                // number.
                Assert.Equal(new[] { "Inlet|Name|Type|Ref", "A1|GAPDH|Assay|GAPDH-ref", "A2|ACTB|Assay|ACTB-ref" }, Rows(window));
                Assert.False(UI.Find<XtraTabPage>(window, "xtraTabPageDispensing").PageVisible);
            });
        }

        /// <summary>
        /// Under the genotyping preset the grid's last two columns become X and Y, filled from the
        /// well's two reagents, and the Name column holds the mix name; Well(1, 2) shows as inlet
        /// B1.
        /// </summary>
        [Fact]
        public void GenotypingPresetListsXAndY()
        {
            var path = File(Plate("DetectorContainer", "SNP assays", "RT_PCR_Standard_Format", 2, 12, Well(1, 2, "SNP 1", "Allele X", "Allele Y")));
            InPlateWindow(UI.Shipped("SNPGenotyping.preset"), "Assay Plate...", (window, model) =>
            {
                Assert.Empty(PickPlate(window, path));
                Assert.Equal(new[] { "Inlet|Name|X|Y", "B1|SNP 1|Allele X|Allele Y" }, Rows(window));
            });
        }

        /// <summary>
        /// TwoPlates holds an assay plate and a sample plate; the combo lists both and starts on
        /// the assay plate with the dispensing tab hidden.
        /// </summary>
        [Fact]
        public void SamplePlateShowsItsDispensingMapAndTheComboSwitchesPlates()
        {
            var path = File(TwoPlates);
            foreach (var menuItem in new[] { "Assay Plate...", "Sample Plate..." })
            {
                InPlateWindow(UI.Shipped("GeneExpression.preset"), menuItem, (window, model) =>
                {
                    Assert.Empty(PickPlate(window, path));
                    var combo = UI.Find<ComboBoxEdit>(window, "comboBoxEditPlates");
                    Assert.Equal(2, combo.Properties.Items.Count);
                    Assert.Equal("Assay Detector Inlets", combo.Text);
                    Assert.False(UI.Find<XtraTabPage>(window, "xtraTabPageDispensing").PageVisible);
                    var map = UI.Find<ChipMappingUI>(window, "chipMappingUI1");
                    var title = UI.Find<Label>(map, "titlePanel");
                    var titleThreads = new List<System.Threading.Thread>();
                    // Subscribed before the switch, so every title change the switch makes is
                    // recorded.
                    title.TextChanged += (s, e) => titleThreads.Add(System.Threading.Thread.CurrentThread);

                    // Index 1 is the sample plate: its grid has the one row from Well(1, 1, "S1",
                    // "Liver"), and both the dispensing field and the map title show the map name.
                    combo.SelectedItem = combo.Properties.Items[1];
                    UI.Pump();
                    Assert.Equal("Samples", combo.Text);
                    Assert.Equal(new[] { "Inlet|Name|Type|Ref", "A1|Liver|Assay|Liver-ref" }, Rows(window));
                    Assert.True(UI.Find<XtraTabPage>(window, "xtraTabPageDispensing").PageVisible);
                    Assert.Equal("Sample map", UI.Find<TextEdit>(window, "textEditDispensingMap").Text);
                    Assert.Equal("Sample map", title.Text);
                    // The map is drawn by the window's own thread, not from a worker thread.
                    Assert.All(titleThreads, thread => Assert.Same(System.Threading.Thread.CurrentThread, thread));
                    // Renders the map off screen and scans the top half of the column at one
                    // eighth of its width; at least one pixel there must have the used-well color.
                    using (var picture = new System.Drawing.Bitmap(map.Width, map.Height))
                    {
                        map.DrawToBitmap(picture, new System.Drawing.Rectangle(0, 0, map.Width, map.Height));
                        Assert.Contains(Enumerable.Range(0, map.Height / 2), y => picture.GetPixel(picture.Width / 8, y).ToArgb() == map.UsedWellColor.ToArgb());
                    }

                    // Switching back to the assay plate hides the dispensing tab again and empties
                    // the map title.
                    combo.SelectedItem = combo.Properties.Items[0];
                    UI.Pump();
                    Assert.False(UI.Find<XtraTabPage>(window, "xtraTabPageDispensing").PageVisible);
                    Assert.Equal("", title.Text);
                });
            }
        }

        /// <summary>
        /// A root other than DetectorContainer and a plate with no wells give the general message.
        /// Four rows instead of eight and a map to layout 48.48 instead of 96.96 give the chip-run
        /// message.
        /// </summary>
        public static IEnumerable<object[]> Rejected()
        {
            yield return new object[] { Plate("ReagentContainer", "Other kind", "AssayDetector", 8, 12, Well(1, 1, "Mix 1", "GAPDH")), "Invalid Reagent Plate file" };
            yield return new object[] { Plate("DetectorContainer", "Empty", "AssayDetector", 8, 12, ""), "Invalid Reagent Plate file" };
            yield return new object[] { Plate("DetectorContainer", "Too few rows", "AssayDetector", 4, 12, Well(1, 1, "Mix 1", "GAPDH")), "Invalid Reagent Plate file for the Chip Run." };
            yield return new object[] { Plate("DetectorContainer", "Other chip", "ReagentSample", 2, 3, Well(1, 1, "S1", "Liver"), Mapping("Map", "48.48")), "Invalid Reagent Plate file for the Chip Run." };
        }

        /// <summary>
        /// A rejected file must leave the model with no plate file name and no container, and the
        /// combo with no items.
        /// </summary>
        [Theory]
        [MemberData(nameof(Rejected))]
        public void PlateFilesThatDoNotFitAreRejectedAndChangeNothing(string xml, string message)
        {
            var path = File(xml);
            foreach (var menuItem in new[] { "Assay Plate...", "Sample Plate..." })
            {
                InPlateWindow(UI.Shipped("GeneExpression.preset"), menuItem, (window, model) =>
                {
                    // Exactly one message is expected, its text the listed message preceded by ":
                    // ".
                    Assert.Equal(": " + message, Assert.Single(PickPlate(window, path)));
                    Assert.Null(model.WorkloadDefinition.ReagentPlateDefinitionFileName);
                    Assert.Null(model.WorkloadDefinition.DetectorContainer);
                    Assert.Equal(0, UI.Find<ComboBoxEdit>(window, "comboBoxEditPlates").Properties.Items.Count);
                });
            }
        }

        /// <summary>Used wells, zero-based (column, row): (0, 0), (1, 0), (0, 1) and (2, 1) of a 2 x 3 plate.</summary>
        private static readonly string LabelWells = Well(1, 1, "W1", "R1") + Well(2, 1, "W2", "R2") + Well(1, 2, "W3", "R3") + Well(3, 2, "W4", "R4");

        /// <summary>
        /// The expected labels fit a grid that lists the wells column by column: (0, 0), (0, 1),
        /// (1, 0), (2, 1). With FirstLocation B5 both methods add the row to the letter B and the
        /// column to the number 5, so (2, 1) is C7. With six inlet locations, Rows takes index row
        /// × 3 + column, giving P1 P4 P2 P6, and Columns takes column × 2 + row, giving P1 P2 P3
        /// P6.
        /// </summary>
        [Theory]
        [InlineData("Rows", "<FirstLocation>B5</FirstLocation>", "B5 C5 B6 C7")]
        [InlineData("Columns", "<FirstLocation>B5</FirstLocation>", "B5 C5 B6 C7")]
        [InlineData("Rows", "<ActualInletLocations><string>P1</string><string>P2</string><string>P3</string><string>P4</string><string>P5</string><string>P6</string></ActualInletLocations>", "P1 P4 P2 P6")]
        [InlineData("Columns", "<ActualInletLocations><string>P1</string><string>P2</string><string>P3</string><string>P4</string><string>P5</string><string>P6</string></ActualInletLocations>", "P1 P2 P3 P6")]
        public void InletLabelsFollowTheIndexingMethod(string method, string locations, string labels)
        {
            var path = File(Plate("DetectorContainer", "Samples", "ReagentSample", 2, 3, LabelWells, $"<IndexedMethod>{method}</IndexedMethod>{locations}"));
            foreach (var menuItem in new[] { "Assay Plate...", "Sample Plate..." })
            {
                InPlateWindow(UI.Shipped("GeneExpression.preset"), menuItem, (window, model) =>
                {
                    Assert.Empty(PickPlate(window, path));
                    // Skip(1) drops the header row, and the first '|' field of each remaining row
                    // is the inlet label.
                    Assert.Equal(labels, string.Join(" ", Rows(window).Skip(1).Select(r => r.Split('|')[0])));
                });
            }
        }
    }
}
