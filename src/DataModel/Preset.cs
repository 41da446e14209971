using System.Collections.Generic;

namespace Fluidigm.Apps.BiomarkX.Presets
{
    /// <summary>
    /// The instrument settings of a preset.
    /// </summary>
    public class Preset
    {
        /// <summary>"Read Only" marks a preset whose IFC is loaded and amplified off the instrument.</summary>
        public string ApplicationProtocol { get; set; }
        public string ApplicationType { get; set; }
        public string IFCFormat { get; set; }
        public string Chemistry { get; set; }
        public List<string> Probes { get; set; } = new List<string>();
    }
}
