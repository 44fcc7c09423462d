using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows;

using Jobs.Enums;

/// <summary>
/// Represents an action to be performed within a workflow
/// </summary>
public class WorkflowAction
{
    public WorkflowActionType Type { get; set; }
    public string ActionName { get; set; } = string.Empty;
    public object Parameters { get; set; }
    /// <summary>
    /// Defaults to Normal, the same priority the parser picks when a job's options name neither
    /// high nor low.
    /// </summary>
    public JobPriority Priority { get; set; } = JobPriority.Normal;
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
}
