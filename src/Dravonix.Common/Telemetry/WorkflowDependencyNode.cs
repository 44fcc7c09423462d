namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Node of a workflow dependency graph
    /// </summary>
    public class WorkflowDependencyNode
    {
    }
}
