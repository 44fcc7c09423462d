using OElite;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// A collection of <see cref="WorkflowMetrics"/> instances.
    /// </summary>
    public class WorkflowMetricsCollection : BaseEntityCollection<WorkflowMetrics>
    {
    }
}
