/*
 * Holds the result of a seasonal decomposition: a list of components, the overall trend direction
 * with optional strengths, cyclical patterns, and maps from a calendar slot (weekday name, hour or
 * month) to a value.
 */
using System.Collections.Generic;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Seasonal pattern analysis
    /// </summary>
    public class SeasonalPatterns
    {
        public List<SeasonalComponent> Components { get; set; } = new();
        /// <summary>
        /// Starts as Stable, so an analysis that is never filled in reports no trend.
        /// </summary>
        public TrendDirection TrendDirection { get; set; } = TrendDirection.Stable;
        /// <summary>
        /// Nullable, so a strength that was never computed stays distinct from a computed zero.
        /// </summary>
        public double? TrendStrength { get; set; }
        public double? SeasonalStrength { get; set; }
        public List<CyclicalPattern> CyclicalPatterns { get; set; } = new();

        // Common seasonal patterns
        public Dictionary<string, double> DayOfWeekPattern { get; set; } = new();
        /// <summary>
        /// Keyed by int, unlike the string-keyed weekday map; the code sets no range for the keys.
        /// </summary>
        public Dictionary<int, double> HourOfDayPattern { get; set; } = new();
        public Dictionary<int, double> MonthOfYearPattern { get; set; } = new();
    }
}
