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
    }
}
