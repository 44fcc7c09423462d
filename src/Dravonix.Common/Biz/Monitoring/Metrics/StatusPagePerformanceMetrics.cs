using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Metrics;

/// <summary>
/// Performance metrics for status page usage and analytics
/// </summary>
public class StatusPagePerformanceMetrics
{
    /// <summary>
    /// Number of page views in the last 24 hours
    /// </summary>
    public long PageViewsDaily { get; set; }

    /// <summary>
    /// Number of page views in the last 30 days
    /// </summary>
    public long PageViewsMonthly { get; set; }

    /// <summary>
    /// Number of unique visitors in the last 24 hours
    /// </summary>
    public long UniqueVisitorsDaily { get; set; }

    /// <summary>
    /// Number of unique visitors in the last 30 days
    /// </summary>
    public long UniqueVisitorsMonthly { get; set; }

    /// <summary>
    /// Number of active subscribers
    /// </summary>
    public long SubscriberCount { get; set; }

    /// <summary>
    /// Average page load time in milliseconds
    /// </summary>
    public decimal AverageLoadTimeMs { get; set; }

    /// <summary>
    /// Last metrics update timestamp
    /// </summary>
    public DateTime LastUpdatedUtc { get; set; } = DateTime.UtcNow;
}
