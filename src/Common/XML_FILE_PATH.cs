using System;
using System.IO;

namespace Fluidigm.BioMark.Common
{
    /// <summary>
    /// Where the thermal protocol model templates are read from.
    /// </summary>
    public static class XML_FILE_PATH
    {
        public static string ThermoProtocolModelTemplatesXmlFileName { get; set; } = "ThermoProtocolModel.xml";

        /// <summary>The templates file name under the program's folder.</summary>
        public static string ThermoProtocolModelTemplatesXmlFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ThermoProtocolModelTemplatesXmlFileName);
    }
}
