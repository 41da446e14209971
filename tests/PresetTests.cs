/*
 * Tests of the preset editor in the main window: which fields, tiles and pages show for a preset,
 * the reserved-name check and renaming, the thermal protocol page and its step grid, and the tile
 * bar kept in step with the pages. They also cover the save, save-as and validation flows, where a
 * failing protocol or a declined question leaves the file unwritten. Protocol and WithProtocols
 * build one-step protocols and set them as a preset's whole protocol list. Unsaved state is
 * checked both through the model's IsDirty and through the '*' in the window title.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fluidigm.BioMark.Common;
using Fluidigm.BioMark.DataModel.Protocol;
using Xunit;

namespace ProtocolEditorApp.Tests
{
    /// <summary>The jobs of WorkloadEditor, run from the main window.</summary>
    public class PresetTests
    {
        /// <summary>
        /// Gives one segment of the given type with one cycle and one step; for example
        /// Protocol("Too hot", PCR, 120, 20) puts a step outside the 4 to 99 °C range the validator
        /// checks.
        /// </summary>
        private static ThermalProtocol Protocol(string name, SegmentType type, double temperature, int holdTime, bool imageCapture = false)
        {
            var protocol = new ThermalProtocol { Name = name };
            protocol.Segments.Add(new ThermalSegment { Type = type, Cycles = 1 });
            protocol.Segments[0].Steps.Add(new ThermalStep { Temperature = temperature, HoldTime = holdTime, ImageCapture = imageCapture });
            return protocol;
        }

        /// <summary>
        /// The list is cleared first, so the preset holds only the given protocols, or none when
        /// called with no arguments.
        /// </summary>
        private static string WithProtocols(params ThermalProtocol[] protocols) => UI.Preset(m =>
        {
            m.ThermalProtocols.Clear();
            m.ThermalProtocols.AddRange(protocols.Select(p => new ProtocolWorkloadThermalProtocol { ThermalProtocol = p }));
        });

        /// <summary>
        /// The shipped genotyping preset fills each settings field, keeps the warning label hidden
        /// and shows the chemistry field.
        /// </summary>
        [Fact]
        public void SettingsPageShowsThePresetSettings()
        {
            using (var form = UI.Open(UI.Shipped("SNPGenotyping.preset")))
            {
                Assert.Equal("SNP Genotyping", UI.Find<TextEdit>(form, "textEditApplicationType").Text);
                Assert.Equal("192.24 IFC", UI.Find<TextEdit>(form, "textEditIFC").Text);
                // Probe types show joined by a comma with no space.
                Assert.Equal("FAM,HEX", UI.Find<TextEdit>(form, "textEditProbeTypes").Text);
                Assert.Equal("SNP Type", UI.Find<TextEdit>(form, "textEditChemistry").Text);
                Assert.Equal("SNP genotyping on a 192.24 IFC.", UI.Find<MemoEdit>(form, "memoEdit1").Text);
                Assert.False(UI.Find<LabelControl>(form, "labelControlWarning").Visible);
                Assert.True(UI.Find<TextEdit>(form, "textEditChemistry").Visible);
            }
        }

        /// <summary>
        /// The application protocol is given in lower case, and the warning still shows, so the
        /// read-only match does not depend on case.
        /// </summary>
        [Fact]
        public void OffInstrumentWarningShowsForReadOnlyInAnyCase()
        {
            using (var form = UI.Open(UI.Preset(m => m.BiomarkXPreset.ApplicationProtocol = "read only")))
            {
                Assert.True(UI.Find<LabelControl>(form, "labelControlWarning").Visible);
            }
        }

        /// <summary>
        /// A Library Prep application type hides the chemistry and probe fields and drops Analysis
        /// from the tiles.
        /// </summary>
        [Fact]
        public void LibraryPrepPresetHidesChemistryProbesAndTheAnalysisTile()
        {
            using (var form = UI.Open(UI.Preset(m => m.BiomarkXPreset.ApplicationType = "Library Prep")))
            {
                Assert.False(UI.Find<TextEdit>(form, "textEditChemistry").Visible);
                Assert.False(UI.Find<TextEdit>(form, "textEditProbeTypes").Visible);
                Assert.DoesNotContain("Analysis", UI.Buttons(UI.Find<TileBar>(form, "tileBarNav")));
            }
        }

        /// <summary>
        /// A Flex Six IFC format leaves only these two tiles, in this order.
        /// </summary>
        [Fact]
        public void FlexIfcPresetHidesTheAnalysisTile()
        {
            using (var form = UI.Open(UI.Preset(m => m.BiomarkXPreset.IFCFormat = "Flex Six IFC")))
            {
                Assert.Equal(new[] { "Preset Settings", "Thermal Protocol" }, UI.Buttons(UI.Find<TileBar>(form, "tileBarNav")));
            }
        }

        [Fact]
        public void ReservedNameIsRefusedAndKeepsTheFocus()
        {
            using (var form = UI.Open(UI.Preset(m => { })))
            {
                var name = UI.Find<TextEdit>(form, "textEditWorkloadName");
                // The error provider is a private field of WorkloadEditor, so it is read by
                // reflection; the cast needs it to be a WinForms ErrorProvider.
                var provider = (ErrorProvider)typeof(WorkloadEditor).GetField("dxErrorProvider1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(UI.Find<WorkloadEditor>(form, "WorkloadEditor"));
                name.Focus();
                name.Text = "SNP Genotyping";
                // Focus moves off the name field to end the edit, after which the test expects the
                // error, the focus kept on the name, and no '*' in the title.
                UI.Find<MemoEdit>(form, "memoEdit1").Focus();
                UI.Pump();
                Assert.Equal("Preset name is reserved", provider.GetError(name));
                Assert.True(name.Focused);
                Assert.DoesNotContain("*", form.Text);
            }
        }

        [Fact]
        public void RenameMarksThePresetDirty()
        {
            using (var form = UI.Open(UI.Preset(m => { })))
            {
                var name = UI.Find<TextEdit>(form, "textEditWorkloadName");
                name.Focus();
                name.Text = "My Preset";
                UI.Find<MemoEdit>(form, "memoEdit1").Focus();
                UI.Pump();
                var model = UI.Find<WorkloadEditor>(form, "WorkloadEditor").WorkloadModel;
                Assert.Equal("My Preset", model.WorkloadDefinition.Name);
                Assert.True(model.IsDirty);
                // The title is the preset name, then " * " for unsaved changes, then "- Protocol
                // Editor".
                Assert.Equal("My Preset * - Protocol Editor", form.Text);
            }
        }

        /// <summary>
        /// The preset left unchanged shows no protocol tabs, while two protocols give one tab each,
        /// named after the protocol, in list order.
        /// </summary>
        [Fact]
        public void ThermalProtocolPageHasOneTabPerProtocolAndAStripOnlyForTwo()
        {
            using (var one = UI.Open(UI.Preset(m => { })))
            using (var two = UI.Open(WithProtocols(Protocol("First", SegmentType.PCR, 60, 20), Protocol("Second", SegmentType.PCR, 62, 30))))
            {
                // Each window is switched to the Thermal Protocol tile before its tab control is
                // read.
                UI.Click(UI.Find<TileBar>(one, "tileBarNav"), "Thermal Protocol");
                UI.Click(UI.Find<TileBar>(two, "tileBarNav"), "Thermal Protocol");
                Assert.Empty(UI.Buttons(UI.Find<XtraTabControl>(one, "xtraTabControlThermalProtocols")));
                Assert.Equal(new[] { "First", "Second" }, UI.Buttons(UI.Find<XtraTabControl>(two, "xtraTabControlThermalProtocols")));
            }
        }

        /// <summary>
        /// The templates file name is the application type followed by ThermoProtocolModel.xml when
        /// that file exists next to the program, and plain ThermoProtocolModel.xml otherwise; it is
        /// checked after each open.
        /// </summary>
        [Fact]
        public void TemplatesFileOfTheApplicationTypeIsTakenOnlyWhereItExists()
        {
            var defaultFile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ThermoProtocolModel.xml");
            var typeFile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Gene ExpressionThermoProtocolModel.xml");
            File.WriteAllText(defaultFile, "<ThermoProtocolModel />");
            try
            {
                using (UI.Open(UI.Shipped("GeneExpression.preset")))
                    Assert.Equal("ThermoProtocolModel.xml", XML_FILE_PATH.ThermoProtocolModelTemplatesXmlFileName);
                File.WriteAllText(typeFile, "<ThermoProtocolModel />");
                using (UI.Open(UI.Shipped("GeneExpression.preset")))
                    Assert.Equal("Gene ExpressionThermoProtocolModel.xml", XML_FILE_PATH.ThermoProtocolModelTemplatesXmlFileName);
            }
            finally
            {
                // Both files are deleted however the test ends, so later tests find neither;
                // File.Delete does nothing for a file that is not there.
                File.Delete(defaultFile);
                File.Delete(typeFile);
            }
        }

        /// <summary>
        /// Setting row 2's Temperature cell to the text "58.5" must change Segments[1].Steps[1] of
        /// the first protocol to 58.5, raise OnWorkloadChanged exactly once and mark the preset
        /// dirty.
        /// </summary>
        [Fact]
        public void StepEditChangesTheProtocolAndMarksThePresetDirty()
        {
            using (var form = UI.Open(UI.Preset(m => { })))
            {
                var editor = UI.Find<WorkloadEditor>(form, "WorkloadEditor");
                int changes = 0;
                // Subscribed before the tile click and the edit, so the count covers only what
                // follows.
                editor.OnWorkloadChanged += () => changes++;
                UI.Click(UI.Find<TileBar>(form, "tileBarNav"), "Thermal Protocol");
                var grid = UI.Find<DataGridView>(form, "gridSteps");
                grid.Rows[2].Cells["Temperature"].Value = "58.5";
                UI.Pump();
                Assert.Equal(58.5, editor.WorkloadModel.ThermalProtocols[0].ThermalProtocol.Segments[1].Steps[1].Temperature);
                Assert.True(editor.WorkloadModel.IsDirty);
                Assert.Equal(1, changes);
                Assert.Contains("*", form.Text);
            }
        }

        /// <summary>
        /// An empty protocol list hides the whole Thermal Protocol page.
        /// </summary>
        [Fact]
        public void PresetWithoutProtocolsHidesTheThermalProtocolPage()
        {
            using (var form = UI.Open(WithProtocols()))
            {
                Assert.False(UI.Find<XtraTabPage>(form, "xtraTabPageThermalProtocol").PageVisible);
            }
        }

        [Fact]
        public void TilesSwitchPagesAndFollowAPageChange()
        {
            using (var form = UI.Open(UI.Preset(m => { })))
            {
                var tiles = UI.Find<TileBar>(form, "tileBarNav");
                var pages = UI.Find<XtraTabControl>(form, "xtraTabControl1");
                // Each tile must select its page and then be the selected tile itself; the last
                // step returns to Preset Settings.
                foreach (var (tile, page) in new[] { ("Thermal Protocol", "xtraTabPageThermalProtocol"), ("Analysis", "xtraTabPageAnalysis"), ("Preset Settings", "xtraTabPageProperties") })
                {
                    UI.Click(tiles, tile);
                    Assert.Equal(page, pages.SelectedTabPage.Name);
                    Assert.Equal(tile, tiles.SelectedItem.Text);
                }
                // Setting the page directly must move the tile selection too, so the two stay in
                // step in both directions.
                pages.SelectedTabPage = UI.Find<XtraTabPage>(form, "xtraTabPageAnalysis");
                Assert.Equal("Analysis", tiles.SelectedItem.Text);
            }
        }

        /// <summary>
        /// The Analysis page shows for the preset left unchanged and hides when
        /// AnalysisApplicationType is None.
        /// </summary>
        [Fact]
        public void AnalysisDefaultsPageOnlyWithAnAnalysisFlag()
        {
            using (var flagged = UI.Open(UI.Preset(m => { })))
            using (var none = UI.Open(UI.Preset(m => m.WorkloadDefinition.AnalysisApplicationType = AnalysisApplicationType.None)))
            {
                Assert.True(UI.Find<XtraTabPage>(flagged, "xtraTabPageAnalysis").PageVisible);
                Assert.False(UI.Find<XtraTabPage>(none, "xtraTabPageAnalysis").PageVisible);
            }
        }

        [Fact]
        public void SaveWritesThePresetAndClearsDirty()
        {
            var path = UI.Preset(m => { });
            using (var form = UI.Open(path))
            {
                UI.Find<MemoEdit>(form, "memoEdit1").Text = "A new description";
                // The model is marked dirty after the description is set; after Save the title
                // carries no '*'.
                UI.Find<WorkloadEditor>(form, "WorkloadEditor").WorkloadModel.IsDirty = true;
                UI.ClickMenu(form, "File", "Save");
                Assert.Equal("Gene Expression - Protocol Editor", form.Text);
            }
            // Reopening from the same path shows the saved description.
            using (var reopened = UI.Open(path))
            {
                Assert.Equal("A new description", UI.Find<MemoEdit>(reopened, "memoEdit1").Text);
            }
        }

        /// <summary>
        /// After Save As the model belongs to the new path: a later Save puts the new description
        /// there and leaves the first file without it.
        /// </summary>
        [Fact]
        public void SaveAsWritesTheNewFileAndLaterSavesGoThere()
        {
            var path = UI.Preset(m => { });
            var newPath = UI.TempFile("copy.preset");
            using (var form = UI.Open(path))
            {
                var model = UI.Find<WorkloadEditor>(form, "WorkloadEditor").WorkloadModel;
                UI.PickFile(newPath, () => UI.ClickMenu(form, "File", "Save As..."));
                Assert.True(File.Exists(newPath));
                model.WorkloadDefinition.Description = "Saved later";
                UI.ClickMenu(form, "File", "Save");
            }
            Assert.Equal("Saved later", WorkloadDataModel.Load(newPath).WorkloadDefinition.Description);
            Assert.NotEqual("Saved later", WorkloadDataModel.Load(path).WorkloadDefinition.Description);
        }

        /// <summary>
        /// A protocol at 120 °C fails validation on Save: one message lists the problem and the
        /// file's last-write time stays the same.
        /// </summary>
        [Fact]
        public void SaveOfAFailingProtocolShowsTheProblemAndWritesNothing()
        {
            var path = WithProtocols(Protocol("Too hot", SegmentType.PCR, 120, 20));
            // Taken before opening, so a later equal time shows Save wrote nothing.
            var written = File.GetLastWriteTimeUtc(path);
            using (var form = UI.Open(path))
            {
                var texts = UI.MessageBoxes(DialogResult.OK, () => UI.ClickMenu(form, "File", "Save"));
                Assert.Equal("Protocol Validation: Errors found in Too hot:\nSegment 1, step 1: the temperature must be from 4 to 99 °C.", Assert.Single(texts));
            }
            Assert.Equal(written, File.GetLastWriteTimeUtc(path));
        }

        /// <summary>
        /// Image capture in a melt-curve segment makes Save ask first; answering No leaves the file
        /// as it was, answering Yes writes the change.
        /// </summary>
        [Fact]
        public void ImageCaptureOutsidePcrAsksAndNoWritesNothing()
        {
            var path = WithProtocols(Protocol("Melt", SegmentType.MeltCurve, 60, 5, imageCapture: true));
            using (var form = UI.Open(path))
            {
                var model = UI.Find<WorkloadEditor>(form, "WorkloadEditor").WorkloadModel;
                model.WorkloadDefinition.Description = "Changed";
                var texts = UI.MessageBoxes(DialogResult.No, () => UI.ClickMenu(form, "File", "Save"));
                Assert.Equal("Protocol Editor: You have selected image capture in a non-PCR segment.  Are you sure to proceed?", Assert.Single(texts));
                // Read back from disk, so the No answer is shown to have written nothing.
                Assert.NotEqual("Changed", WorkloadDataModel.Load(path).WorkloadDefinition.Description);
                UI.MessageBoxes(DialogResult.Yes, () => UI.ClickMenu(form, "File", "Save"));
                Assert.Equal("Changed", WorkloadDataModel.Load(path).WorkloadDefinition.Description);
            }
        }

        /// <summary>
        /// One message per protocol, in list order and for valid protocols too; a hold time of 0
        /// fails.
        /// </summary>
        [Fact]
        public void ValidateProtocolsTellsOfEachProtocol()
        {
            using (var form = UI.Open(WithProtocols(Protocol("Good", SegmentType.PCR, 60, 20), Protocol("No hold", SegmentType.PCR, 60, 0))))
            {
                var texts = UI.MessageBoxes(DialogResult.OK, () => UI.ClickMenu(form, "Tools", "Validate Protocols"));
                Assert.Equal(new[]
                {
                    "Protocol Validation: No errors found in Good",
                    "Protocol Validation: Errors found in No hold:\nSegment 1, step 1: the hold time must be above 0 s."
                }, texts);
            }
        }
    }
}
