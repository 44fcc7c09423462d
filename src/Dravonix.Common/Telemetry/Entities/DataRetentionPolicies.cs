using Newtonsoft.Json;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Data retention policies
    /// </summary>
    public class DataRetentionPolicies
    {
        /// <summary>
        /// Trace retention period in days
        /// </summary>
        public int TraceRetentionDays { get; set; } = 30;
        
        /// <summary>
        /// Metrics retention period in days
        /// </summary>
        public int MetricsRetentionDays { get; set; } = 90;
        
        /// <summary>
        /// Logs retention period in days
        /// </summary>
        public int LogsRetentionDays { get; set; } = 30;
        
        /// <summary>
        /// Performance baseline retention in days
        /// </summary>
        public int BaselineRetentionDays { get; set; } = 365;
        
        /// <summary>
        /// Anomaly alert retention in days
        /// </summary>
        public int AnomalyRetentionDays { get; set; } = 180;
        
        /// <summary>
        /// Archive older data after days
        /// </summary>
        public int ArchiveAfterDays { get; set; } = 90;
        
        /// <summary>
        /// Enable automatic data compression
        /// </summary>
        public bool CompressArchivedData { get; set; } = true;
    }
}
