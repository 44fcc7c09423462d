using System;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Performance metrics captured during span execution
    /// </summary>
    public class TraceSpanMetrics
    {
        /// <summary>
        /// CPU time consumed in microseconds
        /// </summary>
        public long? CpuTimeMicroseconds { get; set; }

        /// <summary>
        /// Memory allocated during execution in bytes
        /// </summary>
        public long? MemoryAllocatedBytes { get; set; }

        /// <summary>
        /// Number of database queries executed
        /// </summary>
        public int? DatabaseQueryCount { get; set; }

        /// <summary>
        /// Number of HTTP requests made
        /// </summary>
        public int? HttpRequestCount { get; set; }

        /// <summary>
        /// Number of cache operations (hits + misses)
        /// </summary>
        public int? CacheOperationCount { get; set; }

        /// <summary>
        /// Business metric value
        /// </summary>
        public double? BusinessMetricValue { get; set; }

        /// <summary>
        /// Performance score (0-100)
        /// </summary>
        public int? PerformanceScore { get; set; }
    }
}
