namespace Dravonix.Common.Workflows;

/// <summary>
/// Runs a workflow job when its event arrives and its condition holds
/// </summary>
public class WorkflowTrigger
{
    public string Name { get; set; } = string.Empty;
    public string Event { get; set; } = string.Empty;
    public string JobId { get; set; } = string.Empty;
    public WorkflowCondition? Condition { get; set; }
}
