using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for uptime monitor information
/// </summary>
public class UptimeMonitorResponse
{
    /// <summary>
    /// Unique identifier for the monitor
    /// </summary>
    public string MonitorId { get; set; } = string.Empty;
    
    /// <summary>
    /// Friendly name for the monitor
    /// </summary>
    public string Name { get; set; } = string.Empty;
    
    /// <summary>
    /// URL being monitored
    /// </summary>
    public string Url { get; set; } = string.Empty;
    
    /// <summary>
    /// Description of the monitor
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Type of monitoring performed
    /// </summary>
    public MonitorType MonitorType { get; set; }
    
    /// <summary>
    /// Current monitor status
    /// </summary>
    public MonitorStatus Status { get; set; }
    
    /// <summary>
    /// Check interval in seconds
    /// </summary>
    public int IntervalSeconds { get; set; }
    
    /// <summary>
    /// Timeout for checks in seconds
    /// </summary>
    public int TimeoutSeconds { get; set; }
    
    /// <summary>
    /// Whether monitor is enabled for checking
    /// </summary>
    public bool IsEnabled { get; set; }
    
    /// <summary>
    /// Timestamp of last check performed
    /// </summary>
    public DateTime? LastCheckedUtc { get; set; }
    
    /// <summary>
    /// Tenant that owns this monitor
    /// </summary>
    public string? OwnerTenantId { get; set; }
    
    /// <summary>
    /// Application that owns this monitor
    /// </summary>
    public string? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Creation timestamp
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }
    
    /// <summary>
    /// Last update timestamp
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; }
    
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public UptimeMonitorResponse()
    {
    }
    
    /// <summary>
    /// Constructor that maps from UptimeMonitor entity
    /// </summary>
    /// <param name="monitor">The uptime monitor entity</param>
    public UptimeMonitorResponse(UptimeMonitor monitor)
    {
        // The response names the entity's Id as MonitorId. Clients see no separate Id field.
        MonitorId = monitor.Id.ToString();
        Name = monitor.Name;
        Description = monitor.Description;
        Url = monitor.Url;
        MonitorType = monitor.MonitorType;
        Status = monitor.Status;
        // Interval and timeout are copied in seconds, unchanged. For example, the entity defaults
        // of 60 and 30 appear here as 60 and 30.
        IntervalSeconds = monitor.IntervalSeconds;
        TimeoutSeconds = monitor.TimeoutSeconds;
        IsEnabled = monitor.IsEnabled;
        // This stays null when the entity has no recorded check. It is never replaced with a
        // placeholder date.
        LastCheckedUtc = monitor.LastCheckedUtc;
        // Null owner ids pass through as null. Present ids become their string form, like
        // MonitorId above.
        OwnerTenantId = monitor.OwnerTenantId?.ToString();
        OwnerApplicationId = monitor.OwnerApplicationId?.ToString();
        // Both timestamps are copied exactly as stored. The response sets no time of its own.
        CreatedOnUtc = monitor.CreatedOnUtc;
        UpdatedOnUtc = monitor.UpdatedOnUtc;
    }
}
