using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Job execution baseline data for individual job monitoring
    /// </summary>
    public class JobExecutionEntry
    {
        /// <summary>
        /// Job ID
        /// </summary>
        public DbObjectId JobId { get; set; }
        
        /// <summary>
        /// Job type/name
        /// </summary>
        public string JobType { get; set; } = string.Empty;
        
        /// <summary>
        /// Job start time
        /// </summary>
        public DateTime StartTime { get; set; }
        
        /// <summary>
        /// Job end time
        /// </summary>
        public DateTime? EndTime { get; set; }
        
        /// <summary>
        /// Job duration
        /// </summary>
        public TimeSpan? Duration { get; set; }
        
        /// <summary>
        /// Whether job succeeded
        /// </summary>
        public bool Success { get; set; }
        
        /// <summary>
        /// Error message if job failed
        /// </summary>
        public string? ErrorMessage { get; set; }
        
        /// <summary>
        /// Performance metrics captured during execution
        /// </summary>
        public Dictionary<string, object> PerformanceMetrics { get; set; } = new();
    }
}
