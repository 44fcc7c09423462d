namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Alerting rule
    /// </summary>
    public class AlertRule
    {
    }
}
