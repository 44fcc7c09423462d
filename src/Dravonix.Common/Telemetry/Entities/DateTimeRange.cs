using System;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Date/Time range for telemetry queries
    /// </summary>
    public class DateTimeRange
    {
        /// <summary>
        /// Start date/time (inclusive)
        /// </summary>
        public DateTime Start { get; set; }
        
        /// <summary>
        /// End date/time (inclusive)
        /// </summary>
        public DateTime End { get; set; }
    }
}
