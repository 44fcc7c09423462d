using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Collection of NotificationSubscription entities
/// </summary>
public class NotificationSubscriptionCollection : BaseEntityCollection<NotificationSubscription>
{
}
