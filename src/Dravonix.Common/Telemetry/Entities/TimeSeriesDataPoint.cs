namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Data point of a time series
    /// </summary>
    public class TimeSeriesDataPoint
    {
    }
}
