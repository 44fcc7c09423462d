namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow event triggers
/// </summary>
public class WorkflowTriggerResponse
{
    /// <summary>
    /// Trigger name
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Event the trigger listens to
    /// </summary>
    public string Event { get; set; } = string.Empty;

    /// <summary>
    /// Job the trigger runs
    /// </summary>
    public string JobId { get; set; } = string.Empty;

    /// <summary>
    /// Condition that must hold for the trigger to fire
    /// </summary>
    public WorkflowCondition? Condition { get; set; }

    /// <summary>
    /// Constructor from WorkflowTrigger
    /// </summary>
    public WorkflowTriggerResponse(WorkflowTrigger trigger)
    {
        Name = trigger.Name;
        Event = trigger.Event;
        JobId = trigger.JobId;
        Condition = trigger.Condition;
    }
}
