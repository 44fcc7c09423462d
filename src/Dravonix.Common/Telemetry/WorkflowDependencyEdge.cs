namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Edge of a workflow dependency graph
    /// </summary>
    public class WorkflowDependencyEdge
    {
    }
}
