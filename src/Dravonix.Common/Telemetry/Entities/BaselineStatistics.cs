namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Statistics of a performance baseline
    /// </summary>
    public class BaselineStatistics
    {
    }
}
