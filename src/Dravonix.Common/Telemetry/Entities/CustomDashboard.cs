namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Custom dashboard configuration
    /// </summary>
    public class CustomDashboard
    {
    }
}
