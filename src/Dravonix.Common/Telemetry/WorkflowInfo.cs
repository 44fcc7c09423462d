namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Workflow information within an execution trace
    /// </summary>
    public class WorkflowInfo
    {
    }
}
