using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Tracing configuration
    /// </summary>
    public class TracingConfig
    {
        /// <summary>
        /// Whether tracing is enabled
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Sampling ratio (0.0 to 1.0)
        /// </summary>
        public double SamplingRatio { get; set; } = 1.0;

        /// <summary>
        /// Sampling rules
        /// </summary>
        public List<SamplingRule> SamplingRules { get; set; } = new();

        /// <summary>
        /// Maximum span duration in seconds
        /// </summary>
        public int MaxSpanDurationSeconds { get; set; } = 300;

        /// <summary>
        /// Maximum attributes per span
        /// </summary>
        public int MaxAttributesPerSpan { get; set; } = 128;

        /// <summary>
        /// Maximum events per span
        /// </summary>
        public int MaxEventsPerSpan { get; set; } = 128;

        /// <summary>
        /// Operations to always trace
        /// </summary>
        public List<string> AlwaysTraceOperations { get; set; } = new();

        /// <summary>
        /// Operations to never trace
        /// </summary>
        public List<string> NeverTraceOperations { get; set; } = new();

        /// <summary>
        /// Database operations configuration
        /// </summary>
        public bool TraceDatabaseOperations { get; set; } = true;

        /// <summary>
        /// HTTP requests configuration
        /// </summary>
        public bool TraceHttpRequests { get; set; } = true;

        /// <summary>
        /// Message queue operations configuration
        /// </summary>
        public bool TraceMessageQueueOperations { get; set; } = true;
    }
}
