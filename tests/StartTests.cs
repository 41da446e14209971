using System.Windows.Forms;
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
        public void ProbeMessageBox()
        {
            using (var form = UI.Open(UI.Shipped("GeneExpression.preset")))
            {
                var texts = UI.MessageBoxes(DialogResult.OK, () => UI.ClickMenu(form, "Tools", "Validate Protocols"));
                Assert.Equal(new[] { "Protocol Validation: No errors found in GE Fast PCR" }, texts);
            }
        }
    }
}
