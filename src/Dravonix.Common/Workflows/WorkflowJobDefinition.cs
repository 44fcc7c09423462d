using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Describes a job a workflow definition can run
/// </summary>
public class WorkflowJobDefinition
{
    public string JobType { get; set; } = string.Empty;
    public JobPriority Priority { get; set; } = JobPriority.Normal;
    public object? Parameters { get; set; }
}
