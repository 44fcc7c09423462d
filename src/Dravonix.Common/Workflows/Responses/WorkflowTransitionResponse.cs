namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow transitions
/// </summary>
public class WorkflowTransitionResponse
{
    /// <summary>
    /// State the transition leaves
    /// </summary>
    public string FromState { get; set; } = string.Empty;

    /// <summary>
    /// State the transition enters
    /// </summary>
    public string ToState { get; set; } = string.Empty;

    /// <summary>
    /// Event that fires the transition
    /// </summary>
    public string Event { get; set; } = string.Empty;

    /// <summary>
    /// Condition that must hold for the transition
    /// </summary>
    public WorkflowCondition? Condition { get; set; }

    /// <summary>
    /// Actions to execute during the transition
    /// </summary>
    public List<string> Actions { get; set; } = [];

    /// <summary>
    /// Constructor from WorkflowTransition
    /// </summary>
    public WorkflowTransitionResponse(WorkflowTransition transition)
    {
        FromState = transition.FromState;
        ToState = transition.ToState;
        Event = transition.Event;
        Condition = transition.Condition;
        Actions = transition.Actions ?? [];
    }
}
