namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response containing comprehensive workflow execution history
/// </summary>
public class WorkflowHistoryResponse
{
    /// <summary>
    /// Workflow instance ID
    /// </summary>
    public required OElite.DbObjectId WorkflowId { get; set; }

    /// <summary>
    /// History entries ordered chronologically
    /// </summary>
    public required List<WorkflowHistoryEntry> History { get; set; }

    /// <summary>
    /// Total number of history entries
    /// </summary>
    public int TotalCount { get; set; }

}

/// <summary>
/// Individual workflow history entry representing a single operation
/// </summary>
public class WorkflowHistoryEntry
{
    /// <summary>
    /// Timestamp when the operation occurred
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Type of operation performed
    /// </summary>
    public required string OperationType { get; set; }

    /// <summary>
    /// Previous state (if applicable)
    /// </summary>
    public string? PreviousState { get; set; }

    /// <summary>
    /// Current state after the operation
    /// </summary>
    public required string CurrentState { get; set; }

    /// <summary>
    /// User who initiated the operation (if applicable)
    /// </summary>
    public string? UserId { get; set; }

    /// <summary>
    /// Additional metadata for the operation
    /// </summary>
    public Dictionary<string, object>? Metadata { get; set; }

    /// <summary>
    /// Duration of the operation in milliseconds
    /// </summary>
    public long? DurationMs { get; set; }

    /// <summary>
    /// Whether the operation succeeded
    /// </summary>
    public bool Success { get; set; }

    /// <summary>
    /// Error message if the operation failed
    /// </summary>
    public string? ErrorMessage { get; set; }
}
