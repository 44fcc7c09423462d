using System.ComponentModel.DataAnnotations;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request model for creating a new global status page configuration
/// </summary>
public class CreateStatusPageRequest
{
    /// <summary>
    /// Display title for the status page
    /// </summary>
    [Required(ErrorMessage = "Title is required")]
    [StringLength(200, ErrorMessage = "Title cannot exceed 200 characters")]
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// URL-friendly slug for the status page
    /// </summary>
    [Required(ErrorMessage = "Slug is required")]
    [RegularExpression(@"^[a-z0-9]+(?:-[a-z0-9]+)*$", 
        ErrorMessage = "Slug must be lowercase, alphanumeric, and may contain hyphens")]
    [StringLength(100, ErrorMessage = "Slug cannot exceed 100 characters")]
    public string Slug { get; set; } = string.Empty;

    /// <summary>
    /// Description or about text for the status page
    /// </summary>
    [StringLength(1000, ErrorMessage = "Description cannot exceed 1000 characters")]
    public string? Description { get; set; }

    /// <summary>
    /// Subdomain for the status page (optional)
    /// </summary>
    [StringLength(100, ErrorMessage = "Subdomain cannot exceed 100 characters")]
    public string? Subdomain { get; set; }

    /// <summary>
    /// Visibility level of the status page
    /// </summary>
    public StatusPageVisibility? Visibility { get; set; }

    /// <summary>
    /// Whether the status page is publicly accessible
    /// </summary>
    public bool? IsPublic { get; set; }

    /// <summary>
    /// Branding configuration for the status page
    /// </summary>
    public StatusPageBranding? Branding { get; set; }

    /// <summary>
    /// Layout configuration for the status page
    /// </summary>
    public StatusPageLayout? Layout { get; set; }

    /// <summary>
    /// Whether notifications are enabled for this status page
    /// </summary>
    public bool? NotificationsEnabled { get; set; }

    /// <summary>
    /// Whether to show uptime statistics
    /// </summary>
    public bool? ShowUptimeStats { get; set; }

    /// <summary>
    /// Whether to show response time metrics
    /// </summary>
    public bool? ShowResponseTimeMetrics { get; set; }

    /// <summary>
    /// Whether to show incident history
    /// </summary>
    public bool? ShowIncidentHistory { get; set; }

    /// <summary>
    /// Timezone for displaying timestamps
    /// </summary>
    [StringLength(50, ErrorMessage = "TimeZone cannot exceed 50 characters")]
    public string? TimeZone { get; set; }

    /// <summary>
    /// Locale for date and number formatting
    /// </summary>
    [StringLength(10, ErrorMessage = "Locale cannot exceed 10 characters")]
    public string? Locale { get; set; }

    /// <summary>
    /// Auto-refresh interval in seconds
    /// </summary>
    [Range(0, 3600, ErrorMessage = "Auto-refresh interval must be between 0 and 3600 seconds")]
    public int? AutoRefreshSeconds { get; set; }

    /// <summary>
    /// Whether real-time updates are enabled
    /// </summary>
    public bool? RealTimeUpdatesEnabled { get; set; }

    /// <summary>
    /// Optional namespace
    /// </summary>
    [StringLength(100, ErrorMessage = "Namespace cannot exceed 100 characters")]
    public string? Namespace { get; set; }
}
