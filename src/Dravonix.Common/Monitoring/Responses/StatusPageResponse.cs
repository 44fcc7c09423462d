using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for status page information
/// </summary>
public class StatusPageResponse
{
    /// <summary>
    /// Unique identifier for the status page
    /// </summary>
    public string Id { get; set; } = string.Empty;
    
    /// <summary>
    /// Human-readable page ID
    /// </summary>
    public string PageId { get; set; } = string.Empty;
    
    /// <summary>
    /// Page title
    /// </summary>
    public string Title { get; set; } = string.Empty;
    
    /// <summary>
    /// Page description
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Custom domain
    /// </summary>
    public string? CustomDomain { get; set; }
    
    /// <summary>
    /// Subdomain
    /// </summary>
    public string Subdomain { get; set; } = string.Empty;
    
    /// <summary>
    /// Page slug
    /// </summary>
    public string Slug { get; set; } = string.Empty;
    
    /// <summary>
    /// Public URL for accessing this status page
    /// </summary>
    public string PublicUrl { get; set; } = string.Empty;
    
    /// <summary>
    /// Visibility setting
    /// </summary>
    public StatusPageVisibility Visibility { get; set; }
    
    /// <summary>
    /// Whether page is public
    /// </summary>
    public bool IsPublic { get; set; }
    
    /// <summary>
    /// Whether page is published
    /// </summary>
    public bool IsPublished { get; set; }
    
    /// <summary>
    /// Page branding configuration
    /// </summary>
    public StatusPageBranding Branding { get; set; } = new();
    
    /// <summary>
    /// Page layout configuration
    /// </summary>
    public StatusPageLayout Layout { get; set; } = new();
    
    /// <summary>
    /// Components displayed on the page
    /// </summary>
    public List<StatusPageComponent> Components { get; set; } = new();
    
    /// <summary>
    /// Whether to enable email notifications
    /// </summary>
    public bool NotificationsEnabled { get; set; }
    
    /// <summary>
    /// Whether to show uptime statistics
    /// </summary>
    public bool ShowUptimeStats { get; set; }
    
    /// <summary>
    /// Whether to show response time metrics
    /// </summary>
    public bool ShowResponseTimeMetrics { get; set; }
    
    /// <summary>
    /// Whether to show incident history
    /// </summary>
    public bool ShowIncidentHistory { get; set; }
    
    /// <summary>
    /// Timezone for displaying times
    /// </summary>
    public string TimeZone { get; set; } = string.Empty;
    
    /// <summary>
    /// Locale for formatting
    /// </summary>
    public string Locale { get; set; } = string.Empty;
    
    /// <summary>
    /// Auto-refresh interval in seconds (0 to disable)
    /// </summary>
    public int AutoRefreshSeconds { get; set; }
    
    /// <summary>
    /// Whether to enable real-time updates
    /// </summary>
    public bool RealTimeUpdatesEnabled { get; set; }
    
    /// <summary>
    /// Creation timestamp
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }
    
    /// <summary>
    /// Last update timestamp
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; }
    
    /// <summary>
    /// When page was first published
    /// </summary>
    public DateTime? PublishedOnUtc { get; set; }
    
    /// <summary>
    /// Tenant that owns this status page
    /// </summary>
    public string? OwnerTenantId { get; set; }
    
    /// <summary>
    /// Application that owns this status page
    /// </summary>
    public string? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Namespace for categorization
    /// </summary>
    public string? Namespace { get; set; }
    
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public StatusPageResponse()
    {
    }
    
    /// <summary>
    /// Constructor that maps from StatusPage entity
    /// </summary>
    /// <param name="statusPage">The status page entity</param>
    public StatusPageResponse(StatusPage statusPage)
    {
        // The entity must not be null: the first member access here throws otherwise. Ids leave
        // the response as text, not as DbObjectId.
        Id = statusPage.Id.ToString();
        PageId = statusPage.PageId;
        Title = statusPage.Title;
        Description = statusPage.Description;
        CustomDomain = statusPage.CustomDomain;
        Subdomain = statusPage.Subdomain;
        Slug = statusPage.Slug;
        PublicUrl = "https://" + (string.IsNullOrEmpty(statusPage.CustomDomain) ? statusPage.Subdomain + ".statuspages.example" : statusPage.CustomDomain);
        // Visibility and IsPublic are copied independently. Nothing here derives one from the
        // other or makes them agree.
        Visibility = statusPage.Visibility;
        IsPublic = statusPage.IsPublic;
        IsPublished = statusPage.IsPublished;
        // Branding and Components hold the entity's own objects, not copies. Changing them through
        // the response also changes the entity.
        Branding = statusPage.Branding;
        Layout = statusPage.Layout;
        Components = statusPage.Components;
        NotificationsEnabled = statusPage.NotificationsEnabled;
        ShowUptimeStats = statusPage.ShowUptimeStats;
        ShowResponseTimeMetrics = statusPage.ShowResponseTimeMetrics;
        ShowIncidentHistory = statusPage.ShowIncidentHistory;
        TimeZone = statusPage.TimeZone;
        Locale = statusPage.Locale;
        // Copied unchanged, so 0 still means auto-refresh is off.
        AutoRefreshSeconds = statusPage.AutoRefreshSeconds;
        RealTimeUpdatesEnabled = statusPage.RealTimeUpdatesEnabled;
        CreatedOnUtc = statusPage.CreatedOnUtc;
        UpdatedOnUtc = statusPage.UpdatedOnUtc;
        // Stays null for a page that has never been published.
        PublishedOnUtc = statusPage.PublishedOnUtc;
        // Owner ids that are not set stay null rather than becoming text.
        OwnerTenantId = statusPage.OwnerTenantId?.ToString();
        OwnerApplicationId = statusPage.OwnerApplicationId?.ToString();
        Namespace = statusPage.Namespace;
    }
}
