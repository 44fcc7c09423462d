using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request for subscribing to status page notifications
/// </summary>
public class SubscribeRequest
{
    /// <summary>
    /// Status page ID to subscribe to
    /// </summary>
    [Required]
    public string StatusPageId { get; set; } = string.Empty;

    /// <summary>
    /// Subscriber email address
    /// </summary>
    [Required]
    [EmailAddress]
    public string Email { get; set; } = string.Empty;

    /// <summary>
    /// Subscriber name (optional)
    /// </summary>
    [StringLength(200)]
    public string? Name { get; set; }

    /// <summary>
    /// Phone number for SMS notifications (optional)
    /// </summary>
    [Phone]
    public string? PhoneNumber { get; set; }

    /// <summary>
    /// Notification channels to subscribe to
    /// </summary>
    public List<NotificationChannelType>? Channels { get; set; }

    /// <summary>
    /// Whether the subscriber has consented to receive notifications (GDPR compliance)
    /// </summary>
    public bool GdprConsent { get; set; }
}
