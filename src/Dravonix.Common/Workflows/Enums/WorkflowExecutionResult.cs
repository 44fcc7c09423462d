namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Result of workflow event execution
/// </summary>
public class WorkflowExecutionResult
{
    /// <summary>
    /// Indicates if the event was processed successfully
    /// </summary>
    public bool Success { get; set; }

    /// <summary>
    /// Output data from the workflow event execution
    /// </summary>
    public string? Output { get; set; }

    /// <summary>
    /// Error message if the event processing failed
    /// </summary>
    public string? Error { get; set; }

    /// <summary>
    /// Number of events processed during execution
    /// </summary>
    public int EventsProcessed { get; set; }

    /// <summary>
    /// Total time spent executing the workflow event
    /// </summary>
    public TimeSpan ExecutionTime { get; set; }

    /// <summary>
    /// List of workflow actions executed during event processing
    /// </summary>
    public List<WorkflowAction> Actions { get; set; } = [];
}
