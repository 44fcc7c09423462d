namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Error information within an execution trace
    /// </summary>
    public class WorkflowErrorInfo
    {
    }
}
