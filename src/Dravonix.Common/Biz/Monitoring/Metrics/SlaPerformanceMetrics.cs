using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Metrics;

/// <summary>
/// Detailed performance metrics for SLA calculations
/// </summary>
public class SlaPerformanceMetrics
{
    /// <summary>
    /// Average response time in milliseconds
    /// </summary>
    public decimal AverageResponseTimeMs { get; set; }

    /// <summary>
    /// 95th percentile response time in milliseconds
    /// </summary>
    public decimal P95ResponseTimeMs { get; set; }

    /// <summary>
    /// 99th percentile response time in milliseconds
    /// </summary>
    public decimal P99ResponseTimeMs { get; set; }

    /// <summary>
    /// Maximum response time in milliseconds
    /// </summary>
    public decimal MaxResponseTimeMs { get; set; }

    /// <summary>
    /// Minimum response time in milliseconds
    /// </summary>
    public decimal MinResponseTimeMs { get; set; }

    /// <summary>
    /// Total number of health checks performed
    /// </summary>
    public long TotalHealthChecks { get; set; }

    /// <summary>
    /// Number of successful health checks
    /// </summary>
    public long SuccessfulHealthChecks { get; set; }

    /// <summary>
    /// Number of failed health checks
    /// </summary>
    public long FailedHealthChecks { get; set; }

    /// <summary>
    /// Percentage of successful health checks
    /// </summary>
    public decimal SuccessRatePercentage { get; set; } = 100;

    /// <summary>
    /// Percentage of failed health checks
    /// </summary>
    public decimal ErrorRatePercentage { get; set; }

    /// <summary>
    /// Percentage of successful health checks (alias for SuccessRatePercentage)
    /// </summary>
    public decimal UptimePercentage { get => SuccessRatePercentage; set => SuccessRatePercentage = value; }

    /// <summary>
    /// Average response time in milliseconds (alias for AverageResponseTimeMs)
    /// </summary>
    public decimal AverageResponseTime { get => AverageResponseTimeMs; set => AverageResponseTimeMs = value; }

    /// <summary>
    /// Performance score based on response times
    /// </summary>
    public decimal PerformanceScore { get; set; } = 100;

    /// <summary>
    /// Reliability score based on uptime and error rates
    /// </summary>
    public decimal ReliabilityScore { get; set; } = 100;

    /// <summary>
    /// Overall quality score combining performance and reliability
    /// </summary>
    public decimal OverallQualityScore { get; set; } = 100;
}
