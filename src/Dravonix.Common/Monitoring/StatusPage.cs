using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;
using Dravonix.Common.Monitoring.Metrics;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Represents a public or private status page for communicating service status
/// </summary>
[DbCollection("status_pages")]
public class StatusPage : BaseEntity
{
    /// <summary>
    /// Unique identifier
    /// </summary>
    public string PageId { get; set; } = string.Empty;

    /// <summary>
    /// Status page title
    /// </summary>
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// Status page description
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Custom subdomain for the status page (e.g., status.example.com)
    /// </summary>
    public string Subdomain { get; set; } = string.Empty;

    /// <summary>
    /// Custom domain if different from subdomain
    /// </summary>
    public string? CustomDomain { get; set; }

    /// <summary>
    /// URL path for the status page (e.g., /status)
    /// </summary>
    public string Slug { get; set; } = string.Empty;

    /// <summary>
    /// Visibility level
    /// </summary>
    public StatusPageVisibility Visibility { get; set; } = StatusPageVisibility.Public;

    /// <summary>
    /// Whether the status page is publicly accessible
    /// </summary>
    public bool IsPublic { get; set; } = true;

    /// <summary>
    /// Whether the page is published and active
    /// </summary>
    public bool IsPublished { get; set; } = true;

    /// <summary>
    /// Password protection for private status pages
    /// </summary>
    public string? Password { get; set; }

    /// <summary>
    /// Branding and customization settings
    /// </summary>
    public StatusPageBranding Branding { get; set; } = new();

    /// <summary>
    /// Layout configuration
    /// </summary>
    public StatusPageLayout Layout { get; set; } = new();

    /// <summary>
    /// Components to display on the status page
    /// </summary>
    public List<StatusPageComponent> Components { get; set; } = new();

    /// <summary>
    /// Services that this status page monitors
    /// </summary>
    public List<DbObjectId> MonitoredServiceIds { get; set; } = new();

    /// <summary>
    /// Custom CSS for additional styling
    /// </summary>
    public string? CustomCss { get; set; }

    /// <summary>
    /// Custom JavaScript for additional functionality
    /// </summary>
    public string? CustomJavascript { get; set; }

    /// <summary>
    /// Custom HTML to inject in the header
    /// </summary>
    public string? CustomHtmlHeader { get; set; }

    /// <summary>
    /// Custom HTML to inject in the footer
    /// </summary>
    public string? CustomHtmlFooter { get; set; }

    /// <summary>
    /// Enable subscriber notifications
    /// </summary>
    public bool NotificationsEnabled { get; set; } = true;

    /// <summary>
    /// Notification channels available to subscribers
    /// </summary>
    public List<NotificationChannelType> SubscriberChannels { get; set; } = new() { NotificationChannelType.Email };

    /// <summary>
    /// How long to retain incident history (days)
    /// </summary>
    public int HistoryRetentionDays { get; set; } = 90;

    /// <summary>
    /// Show uptime statistics
    /// </summary>
    public bool ShowUptimeStats { get; set; } = true;

    /// <summary>
    /// Show response time metrics
    /// </summary>
    public bool ShowResponseTimeMetrics { get; set; } = true;

    /// <summary>
    /// Show incident history
    /// </summary>
    public bool ShowIncidentHistory { get; set; } = true;

    /// <summary>
    /// Maximum incidents to show in history
    /// </summary>
    public int MaxIncidentsInHistory { get; set; } = 10;

    /// <summary>
    /// Page timezone for displaying times
    /// </summary>
    public string TimeZone { get; set; } = "UTC";

    /// <summary>
    /// Date format for displaying timestamps
    /// </summary>
    public string DateFormat { get; set; } = "yyyy-MM-dd HH:mm:ss UTC";

    /// <summary>
    /// Language/locale for the status page
    /// </summary>
    public string Locale { get; set; } = "en-US";

    /// <summary>
    /// Auto-refresh interval in seconds (0 to disable)
    /// </summary>
    public int AutoRefreshSeconds { get; set; } = 60;

    /// <summary>
    /// Enable real-time updates via WebSocket/SignalR
    /// </summary>
    public bool RealTimeUpdatesEnabled { get; set; } = true;

    /// <summary>
    /// Contact information for support
    /// </summary>
    public StatusPageContactInfo? ContactInfo { get; set; }

    /// <summary>
    /// Google Analytics tracking ID
    /// </summary>
    public string? GoogleAnalyticsId { get; set; }

    /// <summary>
    /// Terms of service URL
    /// </summary>
    public string? TermsOfServiceUrl { get; set; }

    /// <summary>
    /// Privacy policy URL
    /// </summary>
    public string? PrivacyPolicyUrl { get; set; }

    /// <summary>
    /// Social media links
    /// </summary>
    public List<SocialLink> SocialLinks { get; set; } = new();

    /// <summary>
    /// When the status page was first published
    /// </summary>
    public DateTime? PublishedOnUtc { get; set; }

    /// <summary>
    /// Last time components or branding was updated
    /// </summary>
    public DateTime LastUpdatedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Tenant ID for multi-tenant support
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Application ID for multi-application support
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }

    /// <summary>
    /// Namespace for data isolation
    /// </summary>
    public string? Namespace { get; set; }

    /// <summary>
    /// User who manages this status page
    /// </summary>
    public DbObjectId? OwnerUserId { get; set; }

    /// <summary>
    /// When this status page was created
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// When this status page was last updated
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Performance metrics displayed on the status page
    /// </summary>
    public StatusPagePerformanceMetrics PerformanceMetrics { get; set; } = new();
}
