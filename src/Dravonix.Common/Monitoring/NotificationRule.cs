using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Notification rule configuration
/// </summary>
public class NotificationRule
{
    /// <summary>
    /// Rule name
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Trigger that activates this rule
    /// </summary>
    public NotificationTrigger Trigger { get; set; }

    /// <summary>
    /// Channels to use
    /// </summary>
    public NotificationChannelCollection Channels { get; set; } = new();

    /// <summary>
    /// Recipients
    /// </summary>
    public string Recipients { get; set; } = string.Empty;

    /// <summary>
    /// Message template
    /// </summary>
    public string? Template { get; set; }

    /// <summary>
    /// Minimum severity level
    /// </summary>
    public IncidentSeverity? MinimumSeverity { get; set; }

    /// <summary>
    /// Escalation delay in minutes
    /// </summary>
    public int EscalationDelayMinutes { get; set; }

    /// <summary>
    /// Whether rule is enabled
    /// </summary>
    public bool IsEnabled { get; set; } = true;

    /// <summary>
    /// Additional conditions (JSON)
    /// </summary>
    public string? Conditions { get; set; }
}
