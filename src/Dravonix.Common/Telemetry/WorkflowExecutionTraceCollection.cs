using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// A type-safe collection of <see cref="WorkflowExecutionTrace"/> instances.
    /// </summary>
    public class WorkflowExecutionTraceCollection : BaseEntityCollection<WorkflowExecutionTrace>
    {
    }
}
