namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Logging configuration
    /// </summary>
    public class LoggingConfig
    {
    }
}
