using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request for updating an existing status page
/// </summary>
public class UpdateStatusPageRequest
{
    /// <summary>
    /// Display title for the status page (optional for updates)
    /// </summary>
    [StringLength(200, ErrorMessage = "Title cannot exceed 200 characters")]
    public string? Title { get; set; }

    /// <summary>
    /// Description or about text for the status page (optional for updates)
    /// </summary>
    [StringLength(1000, ErrorMessage = "Description cannot exceed 1000 characters")]
    public string? Description { get; set; }

    /// <summary>
    /// Whether the status page is publicly accessible (optional for updates)
    /// </summary>
    public bool? IsPublic { get; set; }

    /// <summary>
    /// Whether the status page is published (optional for updates)
    /// </summary>
    public bool? IsPublished { get; set; }

    /// <summary>
    /// Branding configuration for the status page (optional for updates)
    /// </summary>
    public StatusPageBranding? Branding { get; set; }

    /// <summary>
    /// Layout configuration for the status page (optional for updates)
    /// </summary>
    public StatusPageLayout? Layout { get; set; }

    /// <summary>
    /// Component configurations for displayed monitors
    /// </summary>
    public List<StatusPageComponent>? Components { get; set; }

    /// <summary>
    /// Whether notifications are enabled for this status page (optional for updates)
    /// </summary>
    public bool? NotificationsEnabled { get; set; }

    /// <summary>
    /// Whether to show uptime statistics in the status page (optional for updates)
    /// </summary>
    public bool? ShowUptimeStats { get; set; }

    /// <summary>
    /// Whether to show response time metrics in the status page (optional for updates)
    /// </summary>
    public bool? ShowResponseTimeMetrics { get; set; }

    /// <summary>
    /// Whether to show incident history in the status page (optional for updates)
    /// </summary>
    public bool? ShowIncidentHistory { get; set; }

    /// <summary>
    /// Custom CSS to apply to the status page (optional for updates)
    /// </summary>
    public string? CustomCss { get; set; }

    /// <summary>
    /// Timezone for displaying timestamps (optional for updates)
    /// </summary>
    [StringLength(50, ErrorMessage = "TimeZone cannot exceed 50 characters")]
    public string? TimeZone { get; set; }

    /// <summary>
    /// Auto-refresh interval in seconds (optional for updates)
    /// </summary>
    [Range(0, 3600, ErrorMessage = "Auto-refresh interval must be between 0 and 3600 seconds")]
    public int? AutoRefreshSeconds { get; set; }

    /// <summary>
    /// Whether real-time updates are enabled (optional for updates)
    /// </summary>
    public bool? RealTimeUpdatesEnabled { get; set; }
}
