using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow event definitions
/// </summary>
public class WorkflowEventResponse
{
    /// <summary>
    /// Event type
    /// </summary>
    public WorkflowEventType Type { get; set; }

    /// <summary>
    /// Schema of the event's data
    /// </summary>
    public string? Schema { get; set; }

    /// <summary>
    /// Event metadata
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = [];

    /// <summary>
    /// Constructor from WorkflowEventDefinition
    /// </summary>
    public WorkflowEventResponse(WorkflowEventDefinition eventDefinition)
    {
        Type = eventDefinition.Type;
        Schema = eventDefinition.Schema;
        Metadata = eventDefinition.Metadata ?? [];
    }
}
