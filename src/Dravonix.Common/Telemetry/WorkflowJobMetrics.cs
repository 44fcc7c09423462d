namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Metrics of a job within a workflow
    /// </summary>
    public class WorkflowJobMetrics
    {
    }
}
