namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Alert suppression rule
    /// </summary>
    public class SuppressionRule
    {
    }
}
