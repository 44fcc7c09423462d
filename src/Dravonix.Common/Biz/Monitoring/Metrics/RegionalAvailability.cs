using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Metrics;

/// <summary>
/// Availability metrics broken down by monitoring region
/// </summary>
public class RegionalAvailability
{
    /// <summary>
    /// The region these metrics apply to
    /// </summary>
    public MonitoringRegion Region { get; set; }

    /// <summary>
    /// Uptime percentage for this region (0-100)
    /// </summary>
    public decimal UptimePercentage { get; set; }

    /// <summary>
    /// Average response time from this region in milliseconds
    /// </summary>
    public decimal AverageResponseTimeMs { get; set; }

    /// <summary>
    /// Total health checks from this region
    /// </summary>
    public long TotalHealthChecks { get; set; }

    /// <summary>
    /// Successful health checks from this region
    /// </summary>
    public long SuccessfulHealthChecks { get; set; }

    /// <summary>
    /// Failed health checks from this region
    /// </summary>
    public long FailedHealthChecks { get; set; }

    /// <summary>
    /// Downtime minutes attributed to this region
    /// </summary>
    public long DowntimeMinutes { get; set; }

    /// <summary>
    /// Custom regional performance metrics
    /// </summary>
    public Dictionary<string, decimal> RegionalMetrics { get; set; } = new();
}
