using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Configuration for an uptime monitor
/// </summary>
[DbCollection("uptime_monitors", OElite.DbNamingConvention.SnakeCase)]
public class UptimeMonitor : BaseEntity
{
    /// <summary>
    /// Friendly name for the monitor
    /// </summary>
    public string Name { get; set; } = string.Empty;
    
    /// <summary>
    /// URL to monitor
    /// </summary>
    public string Url { get; set; } = string.Empty;
    
    /// <summary>
    /// Description of what services this monitor tests
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Type of monitoring to perform
    /// </summary>
    public MonitorType MonitorType { get; set; } = MonitorType.Http;
    
    /// <summary>
    /// Current monitor status
    /// </summary>
    public MonitorStatus Status { get; set; } = MonitorStatus.Inactive;
    
    /// <summary>
    /// Check interval in seconds
    /// </summary>
    public int IntervalSeconds { get; set; } = 60;
    
    /// <summary>
    /// Timeout for individual checks in seconds
    /// </summary>
    public int TimeoutSeconds { get; set; } = 30;
    
    /// <summary>
    /// Whether this monitor is enabled for checking
    /// </summary>
    public bool IsEnabled { get; set; } = true;
    
    /// <summary>
    /// Timestamp of the last check performed
    /// </summary>
    public DateTime? LastCheckedUtc { get; set; }
    
    /// <summary>
    /// Tenant that owns this monitor
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }
    
    /// <summary>
    /// Application that owns this monitor
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// These defaults read the clock separately at construction, so they can differ by a few ticks.
    /// UpdatedOnUtc is not refreshed here when the monitor changes.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// UptimeMonitorListResponse takes this collection and wraps each entity in an
/// UptimeMonitorResponse.
/// </summary>
public class UptimeMonitorCollection : BaseEntityCollection<UptimeMonitor>
{
}
