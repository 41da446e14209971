/*
 * Tests that the main window shows a shipped preset in WorkloadEditor and that File > Open
 * replaces it with the chosen preset, both in the name field and in the title.
 */
using DevExpress.XtraEditors;
using Xunit;

namespace ProtocolEditorApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheShippedPresetInWorkloadEditor()
        {
            using (var form = UI.Open(UI.Shipped("GeneExpression.preset")))
            {
                Assert.NotNull(UI.Find<WorkloadEditor>(form, "WorkloadEditor"));
                Assert.Equal("Gene Expression", UI.Find<TextEdit>(form, "textEditWorkloadName").Text);
                Assert.StartsWith("Gene Expression -", form.Text);
            }
        }

        [Fact]
        public void FileOpenShowsTheChosenPreset()
        {
            using (var form = UI.Open(UI.Shipped("GeneExpression.preset")))
            {
                UI.PickFile(UI.Shipped("SNPGenotyping.preset"), () => UI.ClickMenu(form, "File", "Open..."));
                Assert.Equal("SNP Genotyping", UI.Find<TextEdit>(form, "textEditWorkloadName").Text);
                // The title is the preset name followed by " - Protocol Editor".
                Assert.Equal("SNP Genotyping - Protocol Editor", form.Text);
            }
        }
    }
}
