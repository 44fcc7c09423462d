using System.Collections.Generic;
using System;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Represents a notification channel for alerts and incidents
/// </summary>
[DbCollection("notification_channels")]
public class NotificationChannel : BaseEntity
{
    /// <summary>
    /// Channel name
    /// </summary>
    public string Name { get; set; } = string.Empty;
    
    /// <summary>
    /// Channel description
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Notification channel type
    /// </summary>
    public NotificationChannelType Type { get; set; } = NotificationChannelType.Email;

    /// <summary>
    /// Channel configuration (encrypted sensitive data)
    /// </summary>
    public Dictionary<string, object> Configuration { get; set; } = new();

    /// <summary>
    /// Whether the channel is enabled
    /// </summary>
    public bool IsEnabled { get; set; } = true;

    /// <summary>
    /// When this channel was created
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// When this channel was last updated
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
    
    /// <summary>
    /// Last successful notification timestamp
    /// </summary>
    public DateTime? LastUsedUtc { get; set; }

    /// <summary>
    /// Associated tenant ID
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Associated application ID
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }
}
