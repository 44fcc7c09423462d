namespace Dravonix.Common.Workflows;

/// <summary>
/// Moves a workflow from one state to another when its event arrives and its condition holds
/// </summary>
public class WorkflowTransition
{
    public string FromState { get; set; } = string.Empty;
    public string ToState { get; set; } = string.Empty;
    public string Event { get; set; } = string.Empty;
    public WorkflowCondition? Condition { get; set; }
    public List<string> Actions { get; set; } = new();
}
