namespace Dravonix.Common.Workflows;

/// <summary>
/// Records a workflow's move from one state to another
/// </summary>
public class WorkflowStateTransition
{
    public string FromState { get; set; } = string.Empty;
    public string ToState { get; set; } = string.Empty;
    public string TriggeredBy { get; set; } = string.Empty;
    public DateTime? TimestampUtc { get; set; }
    public Dictionary<string, object>? Data { get; set; }
}
