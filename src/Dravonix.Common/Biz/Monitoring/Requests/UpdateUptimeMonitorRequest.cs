using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request for updating an existing uptime monitor
/// </summary>
public class UpdateUptimeMonitorRequest
{
    /// <summary>
    /// Display name for the monitor (optional for updates)
    /// </summary>
    [StringLength(200, ErrorMessage = "Name cannot exceed 200 characters")]
    public string? Name { get; set; }

    /// <summary>
    /// Description of what the monitor checks (optional for updates)
    /// </summary>
    [StringLength(1000, ErrorMessage = "Description cannot exceed 1000 characters")]
    public string? Description { get; set; }

    /// <summary>
    /// URL to monitor (optional for updates)
    /// </summary>
    [StringLength(2000, ErrorMessage = "URL cannot exceed 2000 characters")]
    public string? Url { get; set; }

    /// <summary>
    /// Type of monitoring to perform (optional for updates)
    /// </summary>
    public MonitorType? MonitorType { get; set; }

    /// <summary>
    /// Check interval in seconds (optional for updates)
    /// </summary>
    [Range(30, 3600, ErrorMessage = "Interval must be between 30 and 3600 seconds")]
    public int? IntervalSeconds { get; set; }

    /// <summary>
    /// Timeout for requests in seconds (optional for updates)
    /// </summary>
    [Range(5, 300, ErrorMessage = "Timeout must be between 5 and 300 seconds")]
    public int? TimeoutSeconds { get; set; }

    /// <summary>
    /// Whether the monitor is enabled (optional for updates)
    /// </summary>
    public bool? IsEnabled { get; set; }
}
