/*
 * Groups monitoring switches, per-key threshold and SLA target maps, and nested benchmark
 * settings. The benchmark settings start as a new, disabled instance rather than null.
 */
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Performance monitoring configuration
    /// </summary>
    public class PerformanceMonitoringConfig
    {
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Off by default, while monitoring itself starts on.
        /// </summary>
        public bool EnableAutoOptimization { get; set; } = false;
        public Dictionary<string, double> Thresholds { get; set; } = new();
        public Dictionary<string, double> SlaTargets { get; set; } = new();
        public PerformanceBenchmarkConfig BenchmarkConfig { get; set; } = new();
    }
}
