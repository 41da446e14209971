/*
 * Contract for receivers that apply an update from a whole protocol model template.
 */
using Fluidigm.BioMark.DataModel.Protocol.Templates;

namespace ProtocolEditorApp
{
    public interface IUpdateTemplate
    {
        void UpdateTemplate(ProtocolModelTemplate template);
    }
}
