namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Access control configuration
    /// </summary>
    public class AccessControlConfig
    {
    }
}
