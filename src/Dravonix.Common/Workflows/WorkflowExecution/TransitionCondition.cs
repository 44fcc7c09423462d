namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Transition condition for workflow state machine (different from WorkflowCondition which is for expression evaluation)
/// </summary>
public class TransitionCondition
{
    /// <summary>
    /// Target step ID to transition to
    /// </summary>
    public string Target { get; set; } = string.Empty;

    /// <summary>
    /// Priority for evaluating multiple transitions
    /// </summary>
    public int Priority { get; set; }

    /// <summary>
    /// Whether this is the default transition (used if no conditions are met)
    /// </summary>
    public bool IsDefault { get; set; }

    /// <summary>
    /// The condition expression that must be met for this transition
    /// </summary>
    public WorkflowCondition Condition { get; set; } = new();
    
}
