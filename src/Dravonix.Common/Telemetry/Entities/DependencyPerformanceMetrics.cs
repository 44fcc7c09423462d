using System;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Dependency performance metrics for monitoring
    /// </summary>
    public class DependencyPerformanceMetrics
    {
        /// <summary>
        /// Average response time in milliseconds
        /// </summary>
        public double? AverageResponseTimeMs { get; set; }
        
        /// <summary>
        /// 95th percentile response time in milliseconds
        /// </summary>
        public double? P95ResponseTimeMs { get; set; }
        
        /// <summary>
        /// 99th percentile response time in milliseconds
        /// </summary>
        public double? P99ResponseTimeMs { get; set; }
        
        /// <summary>
        /// Maximum response time in milliseconds
        /// </summary>
        public double? MaxResponseTimeMs { get; set; }
        
        /// <summary>
        /// Minimum response time in milliseconds
        /// </summary>
        public double? MinResponseTimeMs { get; set; }
        
        /// <summary>
        /// Success rate percentage
        /// </summary>
        public double? SuccessRate { get; set; }
        
        /// <summary>
        /// Error rate percentage
        /// </summary>
        public double? ErrorRate { get; set; }
        
        /// <summary>
        /// Timeout rate percentage
        /// </summary>
        public double? TimeoutRate { get; set; }
        
        /// <summary>
        /// Requests per second
        /// </summary>
        public double? ThroughputRps { get; set; }
        
        /// <summary>
        /// Connection pool utilization percentage
        /// </summary>
        public double? ConnectionPoolUtilization { get; set; }
        
        /// <summary>
        /// Data transfer rate in bytes per second
        /// </summary>
        public double? DataTransferRateBps { get; set; }
        
        /// <summary>
        /// Measurement timestamp
        /// </summary>
        public DateTime LastUpdated { get; set; } = DateTime.UtcNow;
    }
}
