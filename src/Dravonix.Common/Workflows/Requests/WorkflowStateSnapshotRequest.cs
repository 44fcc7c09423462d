namespace Dravonix.Common.Workflows.Requests;

/// <summary>
/// Request to get workflow state at a specific point in time
/// </summary>
public class WorkflowStateSnapshotRequest
{
    /// <summary>
    /// Target timestamp to get state snapshot at
    /// </summary>
    public DateTime? TargetTimestamp { get; set; }
    
    /// <summary>
    /// Whether to include full context data
    /// </summary>
    public bool IncludeFullContext { get; set; } = true;
    
    /// <summary>
    /// Whether to include job details
    /// </summary>
    public bool IncludeJobs { get; set; } = true;
    
    /// <summary>
    /// Whether to include metadata
    /// </summary>
    public bool IncludeMetadata { get; set; } = true;
}
