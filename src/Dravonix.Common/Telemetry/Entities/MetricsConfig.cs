using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Metrics collection configuration
    /// </summary>
    public class MetricsConfig
    {
        /// <summary>
        /// Enable metrics collection
        /// </summary>
        public bool Enabled { get; set; } = true;
        
        /// <summary>
        /// Metrics collection interval in seconds
        /// </summary>
        public int CollectionIntervalSeconds { get; set; } = 15;
        
        /// <summary>
        /// Maximum number of metric series
        /// </summary>
        public int MaxMetricSeries { get; set; } = 10000;
        
        /// <summary>
        /// Custom metrics to collect
        /// </summary>
        public List<CustomMetricDefinition> CustomMetrics { get; set; } = new();
        
        /// <summary>
        /// Business metrics to track
        /// </summary>
        public List<BusinessMetricDefinition> BusinessMetrics { get; set; } = new();
        
        /// <summary>
        /// Enable system resource metrics
        /// </summary>
        public bool CollectSystemMetrics { get; set; } = true;
        
        /// <summary>
        /// Enable application metrics
        /// </summary>
        public bool CollectApplicationMetrics { get; set; } = true;
        
        /// <summary>
        /// Enable business metrics
        /// </summary>
        public bool CollectBusinessMetrics { get; set; } = true;
    }
}
