using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Collection of NotificationLog entities
/// </summary>
public class NotificationLogCollection : BaseEntityCollection<NotificationLog>
{
}
