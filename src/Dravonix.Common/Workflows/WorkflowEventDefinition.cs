using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Describes an event a workflow definition listens to
/// </summary>
public class WorkflowEventDefinition
{
    /// <summary>
    /// The parser sets only Type, always to Internal.
    /// </summary>
    public WorkflowEventType Type { get; set; }
    public string Schema { get; set; }
    public Dictionary<string, object> Metadata { get; set; } = new();
}
