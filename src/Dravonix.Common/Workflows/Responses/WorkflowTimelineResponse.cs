namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response containing workflow execution timeline with performance information
/// </summary>
public class WorkflowTimelineResponse
{
    /// <summary>
    /// Workflow instance ID
    /// </summary>
    public required OElite.DbObjectId WorkflowId { get; set; }

    /// <summary>
    /// Timeline entries in chronological order
    /// </summary>
    public required List<TimelineEntry> Entries { get; set; }

    /// <summary>
    /// Total execution duration in milliseconds
    /// </summary>
    public long TotalDurationMs { get; set; }

    /// <summary>
    /// Workflow start time
    /// </summary>
    public DateTime? StartTime { get; set; }

    /// <summary>
    /// Workflow end time
    /// </summary>
    public DateTime? EndTime { get; set; }

    /// <summary>
    /// Performance bottlenecks identified in the timeline
    /// </summary>
    public List<PerformanceBottleneck> Bottlenecks { get; set; } = [];

    /// <summary>
    /// Critical path analysis
    /// </summary>
    public CriticalPathInfo? CriticalPath { get; set; }
}

/// <summary>
/// Individual timeline entry representing a workflow execution event
/// </summary>
public class TimelineEntry
{
    /// <summary>
    /// Timestamp of the event
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Type of timeline event
    /// </summary>
    public required string EntryType { get; set; }

    /// <summary>
    /// Event description
    /// </summary>
    public required string Description { get; set; }

    /// <summary>
    /// Duration of this specific step in milliseconds
    /// </summary>
    public long? DurationMs { get; set; }

    /// <summary>
    /// Additional context data for the event
    /// </summary>
    public Dictionary<string, object> Context { get; set; } = [];

    /// <summary>
    /// Related entity ID (if applicable)
    /// </summary>
    public string? RelatedEntityId { get; set; }

    /// <summary>
    /// Whether this step is a performance bottleneck
    /// </summary>
    public bool IsBottleneck { get; set; }
}

/// <summary>
/// Performance bottleneck identification in workflow execution
/// </summary>
public class PerformanceBottleneck
{
    /// <summary>
    /// Description of the bottleneck
    /// </summary>
    public required string Description { get; set; }

    /// <summary>
    /// Location in the workflow (state name, job ID, etc.)
    /// </summary>
    public required string Location { get; set; }

    /// <summary>
    /// Duration of the bottleneck in milliseconds
    /// </summary>
    public long DurationMs { get; set; }

    /// <summary>
    /// Percentage of total execution time
    /// </summary>
    public double PercentageOfTotal { get; set; }

    /// <summary>
    /// Severity of the bottleneck
    /// </summary>
    public required string Severity { get; set; }

    /// <summary>
    /// Suggested optimizations
    /// </summary>
    public List<string> Recommendations { get; set; } = [];
}

/// <summary>
/// Critical path information for workflow execution
/// </summary>
public class CriticalPathInfo
{
    /// <summary>
    /// Sequence of critical steps
    /// </summary>
    public required List<string> Steps { get; set; }

    /// <summary>
    /// Total duration of the critical path in milliseconds
    /// </summary>
    public long DurationMs { get; set; }

    /// <summary>
    /// Percentage of total execution time
    /// </summary>
    public double PercentageOfTotal { get; set; }
}
