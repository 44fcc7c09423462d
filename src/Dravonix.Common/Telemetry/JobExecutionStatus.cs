namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Execution status of a job within a workflow
    /// </summary>
    public class JobExecutionStatus
    {
    }
}
