/*
 * Replaces this page's content with the settings panel that fits an analysis's type text, or with
 * nothing when the type names no known kind.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fluidigm.BioMark.DataModel.Protocol;

namespace ProtocolEditorApp.Editors
{
    /// <summary>
    /// The settings page of one analysis: shows the settings panel that fits its analysis type.
    /// </summary>
    public class AnalysisConfigurationType : XtraUserControl
    {
        public void SetAnalysisSettings(IProtocolWorkloadAnalysis analysis)
        {
            Controls.Clear();
            // Upper-casing makes the match ignore case, and a null type becomes empty and matches
            // nothing; "SNP Genotyping" picks the genotyping panel.
            var type = (analysis.AnalysisType ?? string.Empty).ToUpper();
            Control settings = null;
            if (type.Contains("GENOTYPING"))
            {
                settings = new GenotypingAnalysisSettings();
            }
            else if (type.Contains("EXPRESSION"))
            {
                settings = new GeneExpressionAnalysisSettings();
            }

            if (settings != null)
            {
                settings.Dock = DockStyle.Top;
                Controls.Add(settings);
            }
        }
    }
}
