using Newtonsoft.Json;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Instrumentation library information
    /// </summary>
    public class InstrumentationLibrary
    {
        /// <summary>
        /// Library name
        /// </summary>
        public string Name { get; set; } = string.Empty;
        
        /// <summary>
        /// Library version
        /// </summary>
        public string? Version { get; set; }
        
        /// <summary>
        /// Library schema URL
        /// </summary>
        public string? SchemaUrl { get; set; }
    }
}
