namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Cyclical pattern in seasonal data
    /// </summary>
    public class CyclicalPattern
    {
    }
}
