namespace Dravonix.Common.Workflows;

/// <summary>
/// Represents an event that can trigger workflow execution
/// </summary>
public class WorkflowEvent
{
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// Must serialize to a JSON object for EventData conditions.
    /// </summary>
    public object Data { get; set; }
    public DateTime Timestamp { get; set; }
    public bool Processed { get; set; }
}
