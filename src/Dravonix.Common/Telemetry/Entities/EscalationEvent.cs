namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Escalation event of an anomaly alert
    /// </summary>
    public class EscalationEvent
    {
    }
}
