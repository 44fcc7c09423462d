namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Anomaly detection rule
    /// </summary>
    public class AnomalyDetectionRule
    {
    }
}
