using System;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Time range covered by a performance baseline
    /// </summary>
    public class BaselineTimeRange
    {
        /// <summary>
        /// Start of the baseline period
        /// </summary>
        public DateTime StartTime { get; set; }
        
        /// <summary>
        /// End of the baseline period
        /// </summary>
        public DateTime EndTime { get; set; }
        
        /// <summary>
        /// Duration of the period in seconds
        /// </summary>
        public long DurationSeconds { get; set; }
        
        /// <summary>
        /// Number of data points in the period
        /// </summary>
        public int DataPointCount { get; set; }
        
        /// <summary>
        /// Sampling interval in seconds
        /// </summary>
        public int SamplingIntervalSeconds { get; set; }
    }
}
