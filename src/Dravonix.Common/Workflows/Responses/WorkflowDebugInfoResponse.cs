using Dravonix.Common.Workflows.Enums;
using OElite;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response containing comprehensive debugging information for a workflow instance
/// </summary>
public class WorkflowDebugInfoResponse
{
    /// <summary>
    /// Workflow ID
    /// </summary>
    public required DbObjectId WorkflowId { get; set; }

    /// <summary>
    /// Workflow name/type
    /// </summary>
    public required string WorkflowName { get; set; }

    /// <summary>
    /// Current workflow status
    /// </summary>
    public WorkflowStatus Status { get; set; }

    /// <summary>
    /// Current state name
    /// </summary>
    public required string CurrentState { get; set; }

    /// <summary>
    /// Workflow version
    /// </summary>
    public required string Version { get; set; }

    /// <summary>
    /// JSON definition of the workflow
    /// </summary>
    public string? Definition { get; set; }

    /// <summary>
    /// Human-readable description
    /// </summary>
    public string? HumanDescription { get; set; }

    /// <summary>
    /// Input data provided to the workflow
    /// </summary>
    public string? Input { get; set; }

    /// <summary>
    /// Output data from the workflow
    /// </summary>
    public string? Output { get; set; }

    /// <summary>
    /// Parent workflow ID (if this is a sub-workflow) for cross-workflow relationships
    /// </summary>
    public DbObjectId? ParentWorkflowId { get; set; }

    /// <summary>
    /// Root workflow ID in the hierarchy (original workflow if nested) for cross-workflow relationships
    /// </summary>
    public DbObjectId? RootWorkflowId { get; set; }

    /// <summary>
    /// Execution progress percentage
    /// </summary>
    public int Progress { get; set; }

    /// <summary>
    /// Current progress message
    /// </summary>
    public string? ProgressMessage { get; set; }

    /// <summary>
    /// Error message if failed
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Stack trace if failed
    /// </summary>
    public string? StackTrace { get; set; }

    /// <summary>
    /// Creation timestamp
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }

    /// <summary>
    /// Last modification timestamp
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; }

    /// <summary>
    /// Execution start time
    /// </summary>
    public DateTime? StartedOnUtc { get; set; }

    /// <summary>
    /// Completion time
    /// </summary>
    public DateTime? CompletedOnUtc { get; set; }

    /// <summary>
    /// Total execution duration in milliseconds
    /// </summary>
    public long? ExecutionDurationMs { get; set; }

    /// <summary>
    /// Timeout in seconds
    /// </summary>
    public int? TimeoutSeconds { get; set; }

    /// <summary>
    /// Maximum retry attempts
    /// </summary>
    public int MaxRetries { get; set; }

    /// <summary>
    /// Retry delay in seconds
    /// </summary>
    public int RetryDelaySeconds { get; set; }

    /// <summary>
    /// Owner tenant ID
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Owner application ID
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }

    /// <summary>
    /// Namespace within the application
    /// </summary>
    public string? Namespace { get; set; }

    /// <summary>
    /// Owner user ID
    /// </summary>
    public DbObjectId? OwnerUserId { get; set; }

    /// <summary>
    /// Reason for compensation
    /// </summary>
    public string? CompensationReason { get; set; }

    /// <summary>
    /// When compensation started
    /// </summary>
    public DateTime? CompensationStartedAtUtc { get; set; }

    /// <summary>
    /// Current trace ID for distributed tracing
    /// </summary>
    public string? CurrentTraceId { get; set; }

    /// <summary>
    /// Workflow context data
    /// </summary>
    public Dictionary<string, object> Context { get; set; } = new();

    /// <summary>
    /// Workflow metadata
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = new();

    /// <summary>
    /// State transition history
    /// </summary>
    public List<WorkflowStateTransition> StateHistory { get; set; } = [];

    /// <summary>
    /// Associated job IDs
    /// </summary>
    public List<DbObjectId> JobIds { get; set; } = [];

    /// <summary>
    /// Child workflow IDs
    /// </summary>
    public List<DbObjectId> ChildWorkflowIds { get; set; } = [];

    /// <summary>
    /// Received signals
    /// </summary>
    public List<WorkflowSignal> Signals { get; set; } = [];

    /// <summary>
    /// Debug context information
    /// </summary>
    public DebugContext? DebugContext { get; set; }

    /// <summary>
    /// Tags for categorization
    /// </summary>
    public List<string> Tags { get; set; } = [];
}

/// <summary>
/// Debug-specific context information
/// </summary>
public class DebugContext
{
    /// <summary>
    /// Whether the workflow is currently paused
    /// </summary>
    public bool IsPaused { get; set; }

    /// <summary>
    /// Last executed action
    /// </summary>
    public string? LastExecutedAction { get; set; }

    /// <summary>
    /// Next scheduled action
    /// </summary>
    public string? NextScheduledAction { get; set; }

    /// <summary>
    /// Available transitions from current state
    /// </summary>
    public List<string> AvailableTransitions { get; set; } = [];

    /// <summary>
    /// Active breakpoints
    /// </summary>
    public List<DebugBreakpoint> ActiveBreakpoints { get; set; } = [];

    /// <summary>
    /// Active timers
    /// </summary>
    public List<DebugTimerInfo> ActiveTimers { get; set; } = [];

    /// <summary>
    /// Pending events
    /// </summary>
    public List<DebugEventInfo> PendingEvents { get; set; } = [];

    /// <summary>
    /// Performance metrics
    /// </summary>
    public DebugPerformanceMetrics? Performance { get; set; }
}
