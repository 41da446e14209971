/*
 * Contract with one method that sets the active page, named by a string.
 */
using Fluidigm.BioMark.DataModel.Protocol.Templates;

namespace ProtocolEditorApp.Interfaces
{
    public interface WorkloadAnalysisSettingsEditor
    {
        void SetActivePage(string page);
    }
}
