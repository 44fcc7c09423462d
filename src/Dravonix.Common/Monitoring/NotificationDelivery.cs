using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Represents an individual notification delivery attempt with detailed tracking and retry capabilities
/// </summary>
[DbCollection("notification_deliveries")]
public class NotificationDelivery : BaseEntity
{
    /// <summary>
    /// Unique delivery identifier
    /// </summary>
    public string DeliveryId { get; set; } = string.Empty;

    /// <summary>
    /// Reference to the subscription that triggered this delivery
    /// </summary>
    public DbObjectId? SubscriptionId { get; set; }

    /// <summary>
    /// Reference to the incident that triggered this notification
    /// </summary>
    public DbObjectId? IncidentId { get; set; }

    /// <summary>
    /// Reference to the monitored service if applicable
    /// </summary>
    public DbObjectId? ServiceId { get; set; }

    /// <summary>
    /// Delivery channel type
    /// </summary>
    public NotificationChannelType Channel { get; set; }

    /// <summary>
    /// Recipient address (email, phone number, webhook URL, etc.)
    /// </summary>
    public string RecipientAddress { get; set; } = string.Empty;

    /// <summary>
    /// Recipient name or identifier
    /// </summary>
    public string? RecipientName { get; set; }

    /// <summary>
    /// Notification trigger that caused this delivery
    /// </summary>
    public NotificationTrigger Trigger { get; set; }

    /// <summary>
    /// Notification subject or title
    /// </summary>
    public string Subject { get; set; } = string.Empty;

    /// <summary>
    /// Notification message content
    /// </summary>
    public string Message { get; set; } = string.Empty;

    /// <summary>
    /// Template used for this notification
    /// </summary>
    public string? Template { get; set; }

    /// <summary>
    /// Template variables used for rendering
    /// </summary>
    public string? TemplateVariables { get; set; }

    /// <summary>
    /// Current delivery status
    /// </summary>
    public NotificationDeliveryStatus Status { get; set; } = NotificationDeliveryStatus.Pending;

    /// <summary>
    /// Delivery timestamp when successfully sent
    /// </summary>
    public DateTime? DeliveredOnUtc { get; set; }

    /// <summary>
    /// Number of delivery attempts made
    /// </summary>
    public int AttemptCount { get; set; } = 0;

    /// <summary>
    /// Maximum number of retry attempts allowed
    /// </summary>
    public int MaxAttempts { get; set; } = 3;

    /// <summary>
    /// Next retry scheduled timestamp
    /// </summary>
    public DateTime? NextRetryUtc { get; set; }

    /// <summary>
    /// Error message if delivery failed
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Detailed error information from delivery attempts
    /// </summary>
    public string? ErrorDetails { get; set; }

    /// <summary>
    /// Delivery priority level
    /// </summary>
    public NotificationPriority Priority { get; set; } = NotificationPriority.Normal;

    /// <summary>
    /// External delivery service identifier (SendGrid, Twilio, etc.)
    /// </summary>
    public string? ExternalDeliveryId { get; set; }

    /// <summary>
    /// External provider response data
    /// </summary>
    public string? ExternalProviderResponse { get; set; }

    /// <summary>
    /// Cost of this notification delivery in USD
    /// </summary>
    public decimal? DeliveryCost { get; set; }

    /// <summary>
    /// Time when notification was scheduled for delivery
    /// </summary>
    public DateTime ScheduledForUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Actual delivery duration in milliseconds
    /// </summary>
    public long? DeliveryDurationMs { get; set; }

    /// <summary>
    /// Delivery batch identifier for grouping related notifications
    /// </summary>
    public string? BatchId { get; set; }

    /// <summary>
    /// Additional delivery metadata and tracking information
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = new();

    /// <summary>
    /// Tags for categorization and filtering
    /// </summary>
    public List<string> Tags { get; set; } = new();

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
    /// When this delivery record was created
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// When this delivery record was last updated
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;

    // Denormalized fields for efficient querying
    /// <summary>
    /// Subscription information for context
    /// </summary>
    [DenormalizedField("dravonix_notification_subscriptions", "{ '_id': @SubscriptionId }", "#Id")]
    public NotificationSubscription? Subscription { get; set; }

    /// <summary>
    /// Incident information for context
    /// </summary>
    [DenormalizedField("dravonix_incidents", "{ '_id': @IncidentId }", "#Id")]
    public Incident? Incident { get; set; }

    /// <summary>
    /// Service information for context
    /// </summary>
    [DenormalizedField("dravonix_monitored_services", "{ '_id': @ServiceId }", "#Id")]
    public MonitoredService? Service { get; set; }
}
