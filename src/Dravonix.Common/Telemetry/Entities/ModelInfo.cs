using System;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Machine learning model information
    /// </summary>
    public class ModelInfo
    {
        /// <summary>
        /// Model name
        /// </summary>
        public string ModelName { get; set; } = string.Empty;
        
        /// <summary>
        /// Model version
        /// </summary>
        public string ModelVersion { get; set; } = string.Empty;
        
        /// <summary>
        /// Training data period
        /// </summary>
        public string? TrainingPeriod { get; set; }
        
        /// <summary>
        /// Model accuracy score
        /// </summary>
        public double? Accuracy { get; set; }
        
        /// <summary>
        /// Model precision score
        /// </summary>
        public double? Precision { get; set; }
        
        /// <summary>
        /// Model recall score
        /// </summary>
        public double? Recall { get; set; }
        
        /// <summary>
        /// Model F1 score
        /// </summary>
        public double? F1Score { get; set; }
        
        /// <summary>
        /// Last training timestamp
        /// </summary>
        public DateTime? LastTrainedAt { get; set; }
    }
}
