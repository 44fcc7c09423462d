namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Entry of a workflow execution timeline
    /// </summary>
    public class ExecutionTimelineEntry
    {
    }
}
