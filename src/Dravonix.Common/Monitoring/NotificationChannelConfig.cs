using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// A notification channel with the address it delivers to
/// </summary>
public class NotificationChannelConfig
{
    public NotificationChannelType Type { get; set; }
    public string Address { get; set; } = string.Empty;
    public bool IsEnabled { get; set; }
}
