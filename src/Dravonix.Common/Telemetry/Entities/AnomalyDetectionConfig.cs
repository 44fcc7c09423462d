using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Anomaly detection configuration
    /// </summary>
    public class AnomalyDetectionConfig
    {
        /// <summary>
        /// Enable anomaly detection
        /// </summary>
        public bool Enabled { get; set; } = true;
        
        /// <summary>
        /// Detection sensitivity level (1-10)
        /// </summary>
        public int SensitivityLevel { get; set; } = 3;
        
        /// <summary>
        /// Minimum training data period in days
        /// </summary>
        public int MinimumTrainingDays { get; set; } = 7;
        
        /// <summary>
        /// Detection models to use
        /// </summary>
        public List<string> DetectionModels { get; set; } = new() { "statistical", "machine_learning" };
        
        /// <summary>
        /// Anomaly threshold for alerting (0.0-1.0)
        /// </summary>
        public double ConfidenceThreshold { get; set; } = 0.8;
        
        /// <summary>
        /// Use seasonal decomposition
        /// </summary>
        public bool UseSeasonalDecomposition { get; set; } = true;
        
        /// <summary>
        /// Custom detection rules
        /// </summary>
        public List<AnomalyDetectionRule> CustomRules { get; set; } = new();
    }
}
