/*
 * Tests of the rules that saving and validation rest on, each starting from one valid two-segment
 * protocol. ProtocolValidator is checked against each broken rule in turn and at its exact limits.
 * The image-capture check is checked against segment type, and WorkloadDataModel against a save,
 * load and save-again round trip.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fluidigm.BioMark.DataModel.Protocol;
using Xunit;

namespace ProtocolEditorApp.Tests
{
    /// <summary>The rules that saving and validating rest on.</summary>
    public class ProtocolRuleTests
    {
        /// <summary>
        /// Segment 1 is a one-cycle hot start at 95 °C for 60 s. Segment 2 is 30 PCR cycles at 60
        /// °C for 20 s with image capture, which a PCR segment allows.
        /// </summary>
        private static ThermalProtocol Valid()
        {
            var protocol = new ThermalProtocol { Name = "P" };
            protocol.Segments.Add(new ThermalSegment { Type = SegmentType.HotStart, Cycles = 1, Steps = { new ThermalStep { Temperature = 95, HoldTime = 60 } } });
            protocol.Segments.Add(new ThermalSegment { Type = SegmentType.PCR, Cycles = 30, Steps = { new ThermalStep { Temperature = 60, HoldTime = 20, ImageCapture = true } } });
            return protocol;
        }

        /// <summary>
        /// Segments and steps count from 1 in the texts, so a fault in Segments[1].Steps[0] shows
        /// as "Segment 2, step 1".
        /// </summary>
        public static IEnumerable<object[]> Breaks()
        {
            yield return new object[] { "no segments", "The protocol has no segments." };
            yield return new object[] { "no steps", "Segment 1 has no steps." };
            yield return new object[] { "no cycles", "Segment 2 needs at least one cycle." };
            yield return new object[] { "no hold", "Segment 2, step 1: the hold time must be above 0 s." };
            yield return new object[] { "too hot", "Segment 2, step 1: the temperature must be from 4 to 99 °C." };
        }

        [Theory]
        [MemberData(nameof(Breaks))]
        public void ValidatorRefusesEachBrokenRuleAndSaysWhy(string broken, string problem)
        {
            var protocol = Valid();
            switch (broken)
            {
                case "no segments": protocol.Segments.Clear(); break;
                case "no steps": protocol.Segments[0].Steps.Clear(); break;
                case "no cycles": protocol.Segments[1].Cycles = 0; break;
                case "no hold": protocol.Segments[1].Steps[0].HoldTime = 0; break;
                // 99.1 is just above the 99 °C ceiling.
                case "too hot": protocol.Segments[1].Steps[0].Temperature = 99.1; break;
            }
            // Starts true, so the assert proves the validator itself returned false.
            bool valid = true;
            var texts = UI.MessageBoxes(DialogResult.OK, () => valid = new ProtocolValidator(protocol).ValidateProtocol());
            Assert.False(valid);
            Assert.Equal("Protocol Validation: Errors found in P:\n" + problem, Assert.Single(texts));
        }

        /// <summary>
        /// The range ends are inclusive: 99 °C, 4 °C and a 1 s hold all pass.
        /// </summary>
        [Fact]
        public void ValidatorTakesTheLimitsThemselves()
        {
            var protocol = Valid();
            protocol.Segments[0].Steps[0].Temperature = 99;
            protocol.Segments[1].Steps[0].Temperature = 4;
            protocol.Segments[1].Steps[0].HoldTime = 1;
            Assert.True(new ProtocolValidator(protocol).ValidateProtocol());
        }

        [Fact]
        public void ImageCaptureCountsOnlyOutsidePcrSegments()
        {
            var protocol = Valid();
            Assert.False(protocol.ContainImageCaptureInNonPCRSegment());
            // Capture on the hot-start step is the first one outside a PCR segment.
            protocol.Segments[0].Steps[0].ImageCapture = true;
            Assert.True(protocol.ContainImageCaptureInNonPCRSegment());
        }

        [Fact]
        public void PresetIsWrittenAndReadBackUnchanged()
        {
            var model = WorkloadDataModel.Load(UI.Shipped("SNPGenotyping.preset"));
            model.WorkloadDefinition.AdditionalAnalysisTypes.Add(new ProtocolWorkloadAnalysis { AnalysisType = "Digital PCR" });
            // The flag is ORed in, so SNPGenotyping stays set beside DigitalPCR.
            model.WorkloadDefinition.AnalysisApplicationType |= AnalysisApplicationType.DigitalPCR;
            model.WorkloadDefinition.ReagentPlateDefinitionFileName = "assay.plt";
            var first = UI.TempFile("a.preset");
            var second = UI.TempFile("b.preset");
            model.SaveToFile(first, false);
            // Saving what was loaded must give the same text, so one round trip loses or reorders
            // nothing.
            WorkloadDataModel.Load(first).SaveToFile(second, false);
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
            var back = WorkloadDataModel.Load(second);
            Assert.Equal(AnalysisApplicationType.SNPGenotyping | AnalysisApplicationType.DigitalPCR, back.WorkloadDefinition.AnalysisApplicationType);
            Assert.Equal("Digital PCR", back.WorkloadDefinition.AdditionalAnalysisTypes.Single().AnalysisType);
            // The remaining values come from the shipped preset and must survive the round trip
            // unchanged.
            Assert.Equal(36, back.ThermalProtocols[0].ThermalProtocol.Segments[1].Cycles);
            Assert.Equal(2, back.WorkloadDefinition.ChipDefinitionFile.ChipDefinitionObj.reagentContainer.iNumberOfRows);
            Assert.Equal(new[] { "FAM", "HEX" }, back.BiomarkXPreset.Probes);
        }
    }
}
