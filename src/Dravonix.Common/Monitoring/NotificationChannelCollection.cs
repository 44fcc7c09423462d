using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Collection of NotificationChannel objects with specialized monitoring notification channel operations
/// </summary>
public class NotificationChannelCollection : BaseEntityCollection<NotificationChannel>
{
}
