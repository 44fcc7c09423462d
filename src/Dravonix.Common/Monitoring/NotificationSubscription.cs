using System;
using System.Collections.Generic;
using System.Linq;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Notification subscription for status page visitors with enhanced subscriber management and delivery tracking
/// </summary>
[DbCollection("notification_subscriptions")]
public class NotificationSubscription : BaseEntity
{
    /// <summary>
    /// Unique subscription identifier
    /// </summary>
    public string SubscriptionId { get; set; } = string.Empty;

    /// <summary>
    /// Status page this subscription is for
    /// </summary>
    public DbObjectId StatusPageId { get; set; }
    
    /// <summary>
    /// Reference to the status page for denormalized data
    /// </summary>
    [DenormalizedField("dravonix_status_pages", "{ '_id': @StatusPageId }", "#Id")]
    public StatusPage? StatusPage { get; set; }

    /// <summary>
    /// Email address to send notifications to
    /// </summary>
    public string Email { get; set; } = string.Empty;

    /// <summary>
    /// Phone number for SMS notifications
    /// </summary>
    public string? PhoneNumber { get; set; }

    /// <summary>
    /// Subscriber name (optional)
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Notification channels enabled for this subscription
    /// </summary>
    public List<NotificationChannelType> Channels { get; set; } = new() { NotificationChannelType.Email };

    /// <summary>
    /// Notification triggers to respond to
    /// </summary>
    public List<NotificationTrigger> Triggers { get; set; } = new()
    {
        NotificationTrigger.ServiceDown,
        NotificationTrigger.ServiceUp,
        NotificationTrigger.IncidentCreated,
        NotificationTrigger.IncidentResolved
    };

    /// <summary>
    /// Whether email is verified
    /// </summary>
    public bool IsEmailVerified { get; set; }

    /// <summary>
    /// Whether phone number is verified (for SMS)
    /// </summary>
    public bool IsPhoneVerified { get; set; }

    /// <summary>
    /// Email verification token
    /// </summary>
    public string? EmailVerificationToken { get; set; }

    /// <summary>
    /// Phone verification token
    /// </summary>
    public string? PhoneVerificationToken { get; set; }

    /// <summary>
    /// Alias for email verification token
    /// </summary>
    public string? VerificationToken 
    { 
        // Reads and writes EmailVerificationToken; only one value is stored behind both names, so
        // clearing this alias clears the email token too.
        get => EmailVerificationToken; 
        set => EmailVerificationToken = value; 
    }

    /// <summary>
    /// When email verification was sent (UTC)
    /// </summary>
    public DateTime? EmailVerificationSentUtc { get; set; }

    /// <summary>
    /// Alias for verification sent date
    /// </summary>
    public DateTime? VerificationSentAt 
    { 
        // Same value as EmailVerificationSentUtc; setting one changes what the other returns.
        get => EmailVerificationSentUtc; 
        set => EmailVerificationSentUtc = value; 
    }

    /// <summary>
    /// List of monitored service IDs (alias for SubscribedServiceIds)
    /// </summary>
    public List<DbObjectId> MonitoredServiceIds 
    { 
        // Returns the SubscribedServiceIds instance itself, so items added through either name
        // appear under both. Assigning here replaces that list.
        get => SubscribedServiceIds; 
        set => SubscribedServiceIds = value; 
    }

    /// <summary>
    /// List of status page IDs (for multiple page subscriptions)
    /// </summary>
    public List<DbObjectId> StatusPageIds 
    { 
        // A new list is built on every read, so adding to it does not change StatusPageId. When
        // StatusPageId equals DbObjectId.Empty the result is an empty list, not a list holding the
        // empty id.
        get => StatusPageId != DbObjectId.Empty ? new List<DbObjectId> { StatusPageId } : new List<DbObjectId>();
        // Only the first id is stored and any further ids are dropped, so a two-item list reads
        // back as one item. An empty list stores the default value of DbObjectId, and a null list
        // throws from FirstOrDefault.
        set => StatusPageId = value.FirstOrDefault();
    }

    /// <summary>
    /// Channel configurations with full routing information
    /// </summary>
    public List<NotificationChannelConfig> ChannelConfigs 
    { 
        // Rebuilt from Channels on every read and has no setter, so edits to the returned configs
        // are never kept. The null-coalescing operator binds tighter than the conditional, so the
        // email channel gets Email and every other channel type gets PhoneNumber, or an empty
        // string when that is null. For Channels {Email, one other type} with no phone number, the
        // result holds two configs with addresses Email and "". IsEnabled is always true, whatever
        // the verification flags say.
        get => Channels.Select(c => new NotificationChannelConfig 
        {
            Type = c,
            Address = c == NotificationChannelType.Email ? Email : PhoneNumber ?? "",
            IsEnabled = true
        }).ToList();
    }

    /// <summary>
    /// Time when phone verification was sent
    /// </summary>
    public DateTime? PhoneVerificationSentUtc { get; set; }

    /// <summary>
    /// Time when email was verified
    /// </summary>
    public DateTime? EmailVerifiedOnUtc { get; set; }

    /// <summary>
    /// Time when phone was verified
    /// </summary>
    public DateTime? PhoneVerifiedOnUtc { get; set; }

    /// <summary>
    /// Unique unsubscribe token
    /// </summary>
    public string UnsubscribeToken { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Whether subscription is active
    /// </summary>
    public bool IsActive { get; set; } = true;

    /// <summary>
    /// Subscriber IP address for verification
    /// </summary>
    public string? SubscriberIpAddress { get; set; }

    /// <summary>
    /// Subscriber user agent
    /// </summary>
    public string? SubscriberUserAgent { get; set; }

    /// <summary>
    /// Subscription source
    /// </summary>
    public string Source { get; set; } = "web";

    /// <summary>
    /// GDPR consent status
    /// </summary>
    public bool GdprConsent { get; set; } = false;

    /// <summary>
    /// GDPR consent date
    /// </summary>
    public DateTime? GdprConsentDateUtc { get; set; }

    /// <summary>
    /// Marketing consent (separate from service notifications)
    /// </summary>
    public bool MarketingConsent { get; set; } = false;

    /// <summary>
    /// Last notification sent timestamp
    /// </summary>
    public DateTime? LastNotificationSentUtc { get; set; }

    /// <summary>
    /// Total notifications sent to this subscriber
    /// </summary>
    public int TotalNotificationsSent { get; set; } = 0;

    /// <summary>
    /// Failed delivery count for bounce management
    /// </summary>
    public int FailedDeliveryCount { get; set; } = 0;

    /// <summary>
    /// Last failed delivery timestamp
    /// </summary>
    public DateTime? LastFailedDeliveryUtc { get; set; }

    /// <summary>
    /// Last failed delivery reason
    /// </summary>
    public string? LastFailedDeliveryReason { get; set; }

    /// <summary>
    /// Subscription expiration date (for temporary subscriptions)
    /// </summary>
    public DateTime? ExpiresOnUtc { get; set; }

    /// <summary>
    /// Custom fields for additional subscriber data
    /// </summary>
    public Dictionary<string, string> CustomFields { get; set; } = new();

    /// <summary>
    /// Notification preferences
    /// </summary>
    public SubscriptionPreferences Preferences { get; set; } = new();

    /// <summary>
    /// Service IDs this subscriber wants notifications for
    /// </summary>
    public List<DbObjectId> SubscribedServiceIds { get; set; } = new();

    /// <summary>
    /// Component IDs this subscriber wants notifications for
    /// </summary>
    public List<string> SubscribedComponentIds { get; set; } = new();

    /// <summary>
    /// Tags for categorizing subscribers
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
    /// When this subscription was created
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// When this subscription was last updated
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
}
