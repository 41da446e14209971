/*
 * Contract for objects that hold a protocol segment template and take updated ones.
 */
using Fluidigm.BioMark.DataModel.Protocol.Templates;

namespace ProtocolEditorApp
{
    public interface IUpdateSegmentTemplate
    {
        ProtocolSegmentTemplate SegmentTemplate { get; set; }
        void UpdateTemplate(ProtocolSegmentTemplate template);
    }
}
