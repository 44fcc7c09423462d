using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Collection of NotificationTemplate entities
/// </summary>
public class NotificationTemplateCollection : BaseEntityCollection<NotificationTemplate>
{
}
