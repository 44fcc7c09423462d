namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Email integration settings
    /// </summary>
    public class EmailSettings
    {
    }
}
