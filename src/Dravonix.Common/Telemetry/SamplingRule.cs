namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Trace sampling rule
    /// </summary>
    public class SamplingRule
    {
    }
}
