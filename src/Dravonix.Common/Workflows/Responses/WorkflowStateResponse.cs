using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow states
/// </summary>
public class WorkflowStateResponse
{
    /// <summary>
    /// State description
    /// </summary>
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// State type
    /// </summary>
    public WorkflowStateType Type { get; set; }

    /// <summary>
    /// Actions to execute when entering the state
    /// </summary>
    public List<string> OnEnter { get; set; } = [];

    /// <summary>
    /// Actions to execute when exiting the state
    /// </summary>
    public List<string> OnExit { get; set; } = [];

    /// <summary>
    /// State timeout in seconds
    /// </summary>
    public int? TimeoutSeconds { get; set; }

    /// <summary>
    /// Constructor from WorkflowStateDefinition
    /// </summary>
    public WorkflowStateResponse(WorkflowStateDefinition state)
    {
        Description = state.Description;
        Type = state.Type;
        // Null action lists become empty so callers can enumerate without null checks. Non-null
        // lists are the same instances as in the state definition.
        OnEnter = state.OnEnter ?? [];
        OnExit = state.OnExit ?? [];
        // A null timeout stays null, which is distinct from zero seconds.
        TimeoutSeconds = state.TimeoutSeconds;
    }
}
