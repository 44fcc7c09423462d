namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response containing workflow transition information and possibilities
/// </summary>
public class WorkflowTransitionsResponse
{
    /// <summary>
    /// Workflow instance ID
    /// </summary>
    public required OElite.DbObjectId WorkflowId { get; set; }

    /// <summary>
    /// Current workflow state
    /// </summary>
    public required string CurrentState { get; set; }

    /// <summary>
    /// Available transitions from the current state
    /// </summary>
    public required List<WorkflowTransitionInfo> PossibleTransitions { get; set; }

    /// <summary>
    /// History of past transitions
    /// </summary>
    public required List<WorkflowTransitionEntry> TransitionHistory { get; set; }
}

/// <summary>
/// Information about a possible workflow transition
/// </summary>
public class WorkflowTransitionInfo
{
    /// <summary>
    /// Target state for the transition
    /// </summary>
    public required string TargetState { get; set; }

    /// <summary>
    /// Event that triggers this transition
    /// </summary>
    public required string Trigger { get; set; }

    /// <summary>
    /// Conditions that must be met for the transition
    /// </summary>
    public List<string>? Conditions { get; set; }

    /// <summary>
    /// Actions to execute during the transition
    /// </summary>
    public List<string>? Actions { get; set; }

    /// <summary>
    /// Whether the transition is currently available
    /// </summary>
    public bool IsAvailable { get; set; }

}
