using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Fluidigm.BioMark.DataModel.Dispensing;

namespace Fluidigm.BioMark.DataModel
{
    /// <summary>
    /// Kinds of plate. Each kind has two names: the assay and sample plate editors call them
    /// differently.
    /// </summary>
    public enum eContainerType
    {
        RT_PCR_Standard_Format,
        AssayDetector = RT_PCR_Standard_Format,
        Sample_Plate,
        ReagentSample = Sample_Plate
    }

    public class Reagent
    {
        public string Name { get; set; }
        public string ReferenceID { get; set; }
        public string Type { get; set; }

        public string GetTypeName()
        {
            return Type;
        }
    }

    public class ReagentMix
    {
        public string Name { get; set; }
        public Reagent[] ReagentArray { get; set; } = new Reagent[0];
    }

    /// <summary>
    /// A used well of a plate, addressed one-based, and the mix it holds.
    /// </summary>
    public class Well
    {
        [XmlAttribute]
        public int Column { get; set; }

        [XmlAttribute]
        public int Row { get; set; }

        [XmlAttribute]
        public int Inlet { get; set; }

        public ReagentMix Mix { get; set; }
    }

    /// <summary>
    /// A plate or chip definition as read from a plate definition file (.plt).
    /// </summary>
    public class ContainerBase
    {
        /// <summary>
        /// The order in which the inlets are counted: across each row first, or down each column
        /// first.
        /// </summary>
        public enum eIndexedMethod
        {
            Rows,
            Columns
        }

        /// <summary>
        /// Reads a plate definition file; the root element names the kind of container. Returns
        /// null for a file of another kind.
        /// </summary>
        public static ContainerBase Open(string path)
        {
            using (var reader = XmlReader.Create(path))
            {
                reader.MoveToContent();
                var type = new[] { typeof(ReagentContainer), typeof(DetectorContainer) }.FirstOrDefault(t => t.Name == reader.LocalName);
                return type == null ? null : (ContainerBase)new XmlSerializer(type).Deserialize(reader);
            }
        }
    }

    public class ReagentContainer : ContainerBase
    {
        public string Name { get; set; }
        public eContainerType ContainerType { get; set; }
        public int iNumberOfRows { get; set; }
        public int iNumberOfColumns { get; set; }
        public int iNumberOfWells { get; set; }
        public eIndexedMethod IndexedMethod { get; set; }

        /// <summary>The location of the first inlet, such as "A1".</summary>
        public string FirstLocation { get; set; } = "A1";

        /// <summary>The inlet names, when the plate names its inlets itself.</summary>
        public string[] ActualInletLocations { get; set; }

        public List<Well> Wells { get; set; } = new List<Well>();

        /// <summary>The dispensing of this plate into the chip, when it has one.</summary>
        public DispenseRecording ToChipContainerMapping { get; set; }

        /// <summary>The column number of the first location: 1 for "A1".</summary>
        public int FirstLocationColumnIndex()
        {
            return int.Parse(new string(FirstLocation.SkipWhile(char.IsLetter).ToArray()));
        }

        /// <summary>The row letters of the first location: "A" for "A1".</summary>
        public string FirstLocationRowIndex()
        {
            return new string(FirstLocation.TakeWhile(char.IsLetter).ToArray());
        }

        public bool IsWellUsed(int col, int row)
        {
            return GetWell(col, row) != null;
        }

        public int GetReagentInletIndex(int col, int row)
        {
            return GetWell(col, row)?.Inlet ?? -1;
        }

        public ReagentMix GetReagentMix(int col, int row)
        {
            return GetWell(col, row)?.Mix;
        }

        private Well GetWell(int col, int row)
        {
            return Wells.FirstOrDefault(w => w.Column == col && w.Row == row);
        }
    }

    /// <summary>
    /// A plate definition file's top container: one plate, or several source plates.
    /// </summary>
    public class DetectorContainer : ReagentContainer
    {
        [XmlArrayItem("Plate")]
        public List<ReagentContainer> SourcePlates { get; set; } = new List<ReagentContainer>();

        /// <summary>A file without source plates is one plate: itself.</summary>
        public int NumberofSourcePlates => SourcePlates.Count == 0 ? 1 : SourcePlates.Count;

        /// <summary>The mixes in the wells of the file, or null when it has none.</summary>
        [XmlIgnore]
        public List<ReagentMix> detectorMixContents
        {
            get
            {
                var mixes = SourcePlates.Prepend(this).SelectMany(p => p.Wells).Where(w => w.Mix != null).Select(w => w.Mix).ToList();
                return mixes.Count == 0 ? null : mixes;
            }
        }
    }

    /// <summary>
    /// The definition of a chip: its sample and reagent well layout and its reagent side.
    /// </summary>
    public class ChipDefinition
    {
        public string SampleReagentWellLayoutID { get; set; }
        public ReagentContainer reagentContainer { get; set; }
    }
}

namespace Fluidigm.BioMark.DataModel.Dispensing
{
    public enum DispensingPipette
    {
        Single,
        A
    }

    public enum DispensingOrientation
    {
        Vertical,
        RowRight
    }

    /// <summary>
    /// A recorded dispensing of a plate into a chip: the chip it targets and the wells it fills.
    /// </summary>
    public class DispenseRecording
    {
        public enum DispensingType
        {
            Sample,
            NanoPipetteMaster
        }

        public string Name { get; set; }
        public ChipDefinition TargetPlateDefinition { get; set; }
        public List<Well> Wells { get; set; } = new List<Well>();
    }
}
