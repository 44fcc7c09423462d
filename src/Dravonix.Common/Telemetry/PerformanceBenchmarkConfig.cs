/*
 * Settings for periodic benchmark runs: off by default, with a 24-hour interval and an empty
 * scenario list.
 */
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Performance benchmark configuration
    /// </summary>
    public class PerformanceBenchmarkConfig
    {
        public bool Enabled { get; set; } = false;
        public int RunIntervalHours { get; set; } = 24;
        public List<string> Scenarios { get; set; } = new();
    }
}
