/*
 * Holds one timestamped sample of a metric's history, with flags and defaults that make a point
 * count fully unless it is marked otherwise.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Historical baseline data point
    /// </summary>
    public class BaselineDataPoint
    {
        public DateTime Timestamp { get; set; }
        public double Value { get; set; }
        public bool IsOutlier { get; set; }
        /// <summary>
        /// Defaults to 1.0, so a point that is never set carries the same weight as every other
        /// point.
        /// </summary>
        public double Weight { get; set; } = 1.0; // For weighted calculations
        public double QualityScore { get; set; } = 100;
        public Dictionary<string, object> Attributes { get; set; } = new();
    }
}
