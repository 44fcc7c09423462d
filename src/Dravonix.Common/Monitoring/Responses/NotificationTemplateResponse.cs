namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response object for a notification template
/// </summary>
public class NotificationTemplateResponse
{
}
