using System;
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Represents an event within a span (milestone or checkpoint during span execution)
    /// </summary>
    public class TraceSpanEvent
    {
        /// <summary>
        /// Timestamp when the event occurred (UTC)
        /// </summary>
        public DateTime TimestampUtc { get; set; }

        /// <summary>
        /// Event name/description
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Event attributes
        /// </summary>
        public Dictionary<string, object> Attributes { get; set; } = new();
    }
}
