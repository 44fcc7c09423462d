namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Event entry within an execution trace
    /// </summary>
    public class WorkflowEventEntry
    {
    }
}
