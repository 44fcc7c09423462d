namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Webhook integration endpoint
    /// </summary>
    public class WebhookEndpoint
    {
    }
}
