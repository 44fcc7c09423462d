using Dravonix.Common.Workflows;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow definition
/// </summary>
public class WorkflowDefinitionResponse
{
    /// <summary>
    /// Description of the workflow
    /// </summary>
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// All states in the workflow
    /// </summary>
    public Dictionary<string, WorkflowStateResponse> States { get; set; } = [];

    /// <summary>
    /// All transitions in the workflow
    /// </summary>
    public List<WorkflowTransitionResponse> Transitions { get; set; } = [];

    /// <summary>
    /// Event definitions
    /// </summary>
    public Dictionary<string, WorkflowEventResponse> Events { get; set; } = [];

    /// <summary>
    /// Job definitions
    /// </summary>
    public Dictionary<string, WorkflowJobResponse> Jobs { get; set; } = [];

    /// <summary>
    /// Event triggers
    /// </summary>
    public List<WorkflowTriggerResponse> Triggers { get; set; } = [];

    /// <summary>
    /// Constructor from WorkflowDefinition
    /// </summary>
    public WorkflowDefinitionResponse(WorkflowDefinition definition)
    {
        Description = definition.Description;

        // Each source collection must be non-null, or its foreach throws. Every entry is wrapped
        // in a new response object under the same key, so this response shares no collections with
        // the definition.
        foreach (var kvp in definition.States)
        {
            States[kvp.Key] = new WorkflowStateResponse(kvp.Value);
        }

        // List order is kept, so transitions and triggers appear in the same sequence as in the
        // definition.
        foreach (var transition in definition.Transitions)
        {
            Transitions.Add(new WorkflowTransitionResponse(transition));
        }

        foreach (var kvp in definition.Events)
        {
            Events[kvp.Key] = new WorkflowEventResponse(kvp.Value);
        }

        foreach (var kvp in definition.Jobs)
        {
            Jobs[kvp.Key] = new WorkflowJobResponse(kvp.Value);
        }

        foreach (var trigger in definition.Triggers)
        {
            Triggers.Add(new WorkflowTriggerResponse(trigger));
        }
    }
}
