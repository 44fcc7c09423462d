/*
 * Summarizes a workflow over many executions: counts and success rate, duration percentiles,
 * throughput, error breakdown and trend, tied to an analysis period. The nested objects start as
 * new instances, so a fresh summary has no null branches but reports zeros.
 */
using System;
using System.Collections.Generic;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Aggregated analytics summary for a workflow across multiple executions
    /// </summary>
    public class WorkflowPerformanceAnalytics
    {
        public int TotalExecutions { get; set; }
        /// <summary>
        /// No range is enforced here, and ErrorAnalytics.ErrorRate is stored separately rather than
        /// derived from this value.
        /// </summary>
        public double SuccessRate { get; set; }
        public TimeSpan AverageExecutionTime { get; set; }

        public ExecutionTimePercentiles ExecutionTimePercentiles { get; set; } = new();
        public ThroughputMetrics ThroughputMetrics { get; set; } = new();
        public ErrorAnalytics ErrorAnalytics { get; set; } = new();
        public PerformanceTrends Trends { get; set; } = new();
        public DateTimeRange AnalysisPeriod { get; set; } = new();
    }

    /// <summary>
    /// Percentile metrics for workflow execution durations
    /// </summary>
    public class ExecutionTimePercentiles
    {
        /// <summary>
        /// P50 is the median, the duration that half of the executions stayed within; for durations
        /// of 1, 2, 3, 4 and 10 seconds, P50 is 3 seconds.
        /// </summary>
        public TimeSpan P50 { get; set; }
        /// <summary>
        /// P95 and P99 are the durations that 95% and 99% of executions stayed within; all five
        /// values default to TimeSpan.Zero.
        /// </summary>
        public TimeSpan P95 { get; set; }
        public TimeSpan P99 { get; set; }
        public TimeSpan Max { get; set; }
        public TimeSpan Min { get; set; }
    }

    /// <summary>
    /// Throughput analysis metrics
    /// </summary>
    public class ThroughputMetrics
    {
        /// <summary>
        /// Only this value states its unit; PeakThroughput and AverageThroughput carry no unit
        /// here.
        /// </summary>
        public double ExecutionsPerHour { get; set; }
        public double PeakThroughput { get; set; }
        public double AverageThroughput { get; set; }
    }

    /// <summary>
    /// Error analytics and trend information
    /// </summary>
    public class ErrorAnalytics
    {
        public int TotalErrors { get; set; }
        public double ErrorRate { get; set; }
        /// <summary>
        /// Maps an error type name to its count; starts empty.
        /// </summary>
        public Dictionary<string, int> CommonErrorTypes { get; set; } = new();
        public List<ErrorTrendPoint> ErrorTrend { get; set; } = new();
    }

    /// <summary>
    /// Individual error trend data point
    /// </summary>
    public class ErrorTrendPoint
    {
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// The error count and rate at Timestamp, so the trend can be plotted over time.
        /// </summary>
        public int ErrorCount { get; set; }
        public double ErrorRate { get; set; }
    }

    /// <summary>
    /// Performance trend analysis
    /// </summary>
    public class PerformanceTrends
    {
        /// <summary>
        /// Has no initializer, so it takes the enum's default value, unlike SeasonalPatterns, which
        /// sets Stable explicitly.
        /// </summary>
        public TrendDirection TrendDirection { get; set; }
        public double TrendStrength { get; set; }
        public double PerformanceChange { get; set; }
        /// <summary>
        /// Plain strings here, whereas SeasonalPatterns holds structured components.
        /// </summary>
        public List<string> SeasonalPatterns { get; set; } = new();
    }
}
