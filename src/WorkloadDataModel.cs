using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Fluidigm.Apps.BiomarkX.Presets;
using Fluidigm.BioMark.DataModel.Protocol;

namespace ProtocolEditorApp
{
    /// <summary>
    /// Workload Editor Data Model: one preset, read from and written to a .preset file (XML).
    /// </summary>
    public class WorkloadDataModel
    {
        public Preset BiomarkXPreset { get; set; } = new Preset();
        public ProtocolWorkload WorkloadDefinition { get; set; } = new ProtocolWorkload();
        public List<ProtocolWorkloadThermalProtocol> ThermalProtocols { get; set; } = new List<ProtocolWorkloadThermalProtocol>();

        /// <summary>The analysis the preset runs first: its workload definition itself.</summary>
        public ProtocolWorkload PrimaryAnalysis => WorkloadDefinition;

        public string PresetApplicationType => BiomarkXPreset.ApplicationType;

        public bool IsPresetLibraryPrep => BiomarkXPreset.ApplicationType.ToUpper().Contains("LIBRARY PREP");

        public bool IsFlexIFC => BiomarkXPreset.IFCFormat.ToUpper().Contains("FLEX");

        /// <summary>True while the model holds changes that are not saved.</summary>
        [XmlIgnore]
        public bool IsDirty { get; set; }

        /// <summary>The file the model was read from, or last saved as.</summary>
        [XmlIgnore]
        public string FilePath { get; set; }

        public static WorkloadDataModel Load(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                var model = (WorkloadDataModel)new XmlSerializer(typeof(WorkloadDataModel)).Deserialize(stream);
                model.FilePath = path;
                return model;
            }
        }

        /// <summary>
        /// Writes the whole preset to filePath; with saveAs, filePath becomes the model's own file.
        /// </summary>
        public void SaveToFile(string filePath, bool saveAs)
        {
            using (var stream = File.Create(filePath))
            {
                new XmlSerializer(typeof(WorkloadDataModel)).Serialize(stream, this);
            }
            IsDirty = false;
            if (saveAs)
                FilePath = filePath;
        }
    }
}
