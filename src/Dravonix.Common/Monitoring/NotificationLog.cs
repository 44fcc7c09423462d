using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Log entry for notification delivery
/// </summary>
[DbCollection("notification_logs")]
public class NotificationLog : BaseEntity
{
    /// <summary>
    /// Subscription ID this log is for
    /// </summary>
    public DbObjectId SubscriptionId { get; set; }

    /// <summary>
    /// Notification trigger
    /// </summary>
    public NotificationTrigger Trigger { get; set; }

    /// <summary>
    /// Sent timestamp
    /// </summary>
    public DateTime SentAt { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Delivery status
    /// </summary>
    public NotificationStatus Status { get; set; } = NotificationStatus.Pending;

    /// <summary>
    /// Error message if failed
    /// </summary>
    public string? Error { get; set; }

    /// <summary>
    /// Notification data/context
    /// </summary>
    public string Data { get; set; } = string.Empty;

    /// <summary>
    /// Channels attempted
    /// </summary>
    public List<NotificationChannelConfig> Channels { get; set; } = new();
}
