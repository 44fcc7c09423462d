using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Stored template of a notification
/// </summary>
public class NotificationTemplate : BaseEntity
{
}
