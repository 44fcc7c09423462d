using System;
using System.Collections.Generic;
using global::Newtonsoft.Json;
using OElite;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Configuration change tracking entry
    /// </summary>
    public class ConfigurationChange
    {
        /// <summary>
        /// Change timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }
        
        /// <summary>
        /// User who made the change
        /// </summary>
        public DbObjectId? ChangedBy { get; set; }
        
        /// <summary>
        /// Change description
        /// </summary>
        public string Description { get; set; } = string.Empty;
        
        /// <summary>
        /// Specific configuration changes made
        /// </summary>
        public Dictionary<string, object> Changes { get; set; } = new();
        
        /// <summary>
        /// Previous configuration version
        /// </summary>
        public int PreviousVersion { get; set; }
        
        /// <summary>
        /// New configuration version
        /// </summary>
        public int NewVersion { get; set; }
    }
}
