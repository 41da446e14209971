using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Fluidigm.BioMark.DataModel;

namespace Fluidigm.BioMark.DataModel.Protocol
{
    /// <summary>
    /// Kinds of analysis a preset runs; a preset may run several.
    /// </summary>
    [Flags]
    public enum AnalysisApplicationType
    {
        None = 0,
        ExpressionAnalysis = 1,
        SNPGenotyping = 2,
        DigitalPCR = 4
    }

    public interface IProtocolWorkloadAnalysis
    {
        string AnalysisType { get; }
    }

    /// <summary>
    /// An analysis run besides the preset's own one.
    /// </summary>
    public class ProtocolWorkloadAnalysis : IProtocolWorkloadAnalysis
    {
        public string AnalysisType { get; set; }
    }

    /// <summary>
    /// The chip a preset runs on: its file name and its definition.
    /// </summary>
    public class ChipDefinitionFile
    {
        public string FileName { get; set; }
        public ChipDefinition ChipDefinitionObj { get; set; }
    }

    /// <summary>
    /// The workload definition of a preset: its name, application, chip, analyses and plate file.
    /// </summary>
    public class ProtocolWorkload : IProtocolWorkloadAnalysis
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ApplicationType { get; set; }
        public AnalysisApplicationType AnalysisApplicationType { get; set; }
        public string AnalysisType { get; set; }
        public List<ProtocolWorkloadAnalysis> AdditionalAnalysisTypes { get; set; } = new List<ProtocolWorkloadAnalysis>();
        public ChipDefinitionFile ChipDefinitionFile { get; set; }
        public string ReagentPlateDefinitionFileName { get; set; }

        [XmlIgnore]
        public DetectorContainer DetectorContainer { get; set; }
    }

    public class ProtocolWorkloadThermalProtocol
    {
        public ThermalProtocol ThermalProtocol { get; set; }
    }

    public enum SegmentType
    {
        ThermalMix,
        HotStart,
        PCR,
        MeltCurve
    }

    public class ThermalStep
    {
        /// <summary>Temperature in °C.</summary>
        public double Temperature { get; set; }

        /// <summary>Hold time in seconds.</summary>
        public int HoldTime { get; set; }

        public bool ImageCapture { get; set; }
    }

    public class ThermalSegment
    {
        public SegmentType Type { get; set; }
        public int Cycles { get; set; } = 1;
        public List<ThermalStep> Steps { get; set; } = new List<ThermalStep>();
    }

    public class ThermalProtocol
    {
        public string Name { get; set; }
        public List<ThermalSegment> Segments { get; set; } = new List<ThermalSegment>();

        /// <summary>
        /// True when a step captures an image in a segment that is not a PCR segment.
        /// </summary>
        public bool ContainImageCaptureInNonPCRSegment()
        {
            return Segments.Any(s => s.Type != SegmentType.PCR && s.Steps.Any(step => step.ImageCapture));
        }
    }

    /// <summary>
    /// Checks a thermal protocol against the instrument's rules and tells the user what breaks them.
    /// </summary>
    public class ProtocolValidator
    {
        public const double MinTemperature = 4;
        public const double MaxTemperature = 99;

        private readonly ThermalProtocol protocol;

        public ProtocolValidator(ThermalProtocol protocol)
        {
            this.protocol = protocol;
        }

        /// <summary>
        /// Returns true when the protocol is valid; otherwise shows the problems found and returns false.
        /// </summary>
        public bool ValidateProtocol()
        {
            var errors = new List<string>();
            if (protocol.Segments.Count == 0)
            {
                errors.Add("The protocol has no segments.");
            }
            for (int s = 0; s < protocol.Segments.Count; ++s)
            {
                var segment = protocol.Segments[s];
                if (segment.Steps.Count == 0)
                    errors.Add($"Segment {s + 1} has no steps.");
                if (segment.Cycles < 1)
                    errors.Add($"Segment {s + 1} needs at least one cycle.");
                for (int i = 0; i < segment.Steps.Count; ++i)
                {
                    var step = segment.Steps[i];
                    if (step.HoldTime <= 0)
                        errors.Add($"Segment {s + 1}, step {i + 1}: the hold time must be above 0 s.");
                    if (step.Temperature < MinTemperature || step.Temperature > MaxTemperature)
                        errors.Add($"Segment {s + 1}, step {i + 1}: the temperature must be from {MinTemperature} to {MaxTemperature} °C.");
                }
            }

            if (errors.Count == 0)
                return true;

            MessageBox.Show("Errors found in " + protocol.Name + ":\n" + string.Join("\n", errors), "Protocol Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}

namespace Fluidigm.BioMark.DataModel.Protocol.Templates
{
    /// <summary>A template for a whole thermal protocol.</summary>
    public class ProtocolModelTemplate
    {
    }

    /// <summary>A template for one segment of a thermal protocol.</summary>
    public class ProtocolSegmentTemplate
    {
    }
}
