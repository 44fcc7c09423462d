namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response object for a notification subscription
/// </summary>
public class NotificationSubscriptionResponse
{
}
