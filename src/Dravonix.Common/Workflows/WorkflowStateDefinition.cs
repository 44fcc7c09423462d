using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Defines a state of a workflow and the actions run when it is entered or left
/// </summary>
public class WorkflowStateDefinition
{
    public string Description { get; set; } = string.Empty;
    public WorkflowStateType Type { get; set; }
    public List<string> OnEnter { get; set; } = new();
    public List<string> OnExit { get; set; } = new();
    public int? TimeoutSeconds { get; set; }
}
