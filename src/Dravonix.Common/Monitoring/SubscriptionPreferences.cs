using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Subscription preferences for notifications
/// </summary>
public class SubscriptionPreferences
{
    /// <summary>
    /// Whether to send immediate notifications for critical incidents
    /// </summary>
    public bool ImmediateCriticalAlerts { get; set; } = true;
    
    /// <summary>
    /// Minimum incident severity to notify about
    /// </summary>
    public IncidentSeverity MinimumSeverity { get; set; } = IncidentSeverity.Low;
    
    /// <summary>
    /// Whether to include maintenance notifications
    /// </summary>
    public bool IncludeMaintenanceNotifications { get; set; } = true;
    
    /// <summary>
    /// Whether to include maintenance reminders
    /// </summary>
    public bool IncludeMaintenanceReminders { get; set; } = true;
    
    /// <summary>
    /// Daily digest frequency (immediate, daily, weekly, never)
    /// </summary>
    public string DigestFrequency { get; set; } = "weekly";
    
    /// <summary>
    /// Time zone for notifications
    /// </summary>
    public string TimeZone { get; set; } = "UTC";
    
    /// <summary>
    /// Preferred notification time (for digests)
    /// </summary>
    public string PreferredNotificationTime { get; set; } = "09:00";
    
    /// <summary>
    /// Whether to only send notifications during business hours
    /// </summary>
    public bool BusinessHoursOnly { get; set; } = false;
    
    /// <summary>
    /// Maximum notifications per hour (rate limiting)
    /// </summary>
    public int MaxNotificationsPerHour { get; set; } = 10;
    
    /// <summary>
    /// Whether to group related notifications
    /// </summary>
    public bool GroupRelatedNotifications { get; set; } = true;
    
    /// <summary>
    /// Language preference for notifications
    /// </summary>
    public string Language { get; set; } = "en-US";
    
    /// <summary>
    /// Whether to include uptime statistics in notifications
    /// </summary>
    public bool IncludeUptimeStats { get; set; } = false;
    
    /// <summary>
    /// Whether to include performance metrics in notifications
    /// </summary>
    public bool IncludePerformanceMetrics { get; set; } = false;
    
    /// <summary>
    /// Custom notification templates overrides
    /// </summary>
    public Dictionary<string, string> CustomTemplates { get; set; } = new();
}
