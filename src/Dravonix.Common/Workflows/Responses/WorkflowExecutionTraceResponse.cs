using Dravonix.Common.Telemetry;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response containing comprehensive workflow execution trace with telemetry data
/// </summary>
public class WorkflowExecutionTraceResponse
{
    /// <summary>
    /// Distributed trace ID for the workflow execution
    /// </summary>
    public required string TraceId { get; set; }

    /// <summary>
    /// Basic information about the traced workflow
    /// </summary>
    public required WorkflowInfo WorkflowInfo { get; set; }

    /// <summary>
    /// Chronological execution timeline with all events
    /// </summary>
    public required List<ExecutionTimelineEntry> Timeline { get; set; }

    /// <summary>
    /// Performance metrics for the entire workflow execution
    /// </summary>
    public WorkflowPerformanceMetrics? PerformanceMetrics { get; set; }

    /// <summary>
    /// Error information if the workflow failed
    /// </summary>
    public WorkflowErrorInfo? ErrorInfo { get; set; }

    /// <summary>
    /// History of all state transitions
    /// </summary>
    public required List<StateTransitionEntry> StateTransitions { get; set; }

    /// <summary>
    /// Details of all job executions within the workflow
    /// </summary>
    public required List<JobExecutionEntry> JobExecutions { get; set; }

    /// <summary>
    /// All workflow events that occurred during execution
    /// </summary>
    public required List<WorkflowEventEntry> Events { get; set; }

    /// <summary>
    /// Total number of execution steps
    /// </summary>
    public int TotalSteps { get; set; }

    /// <summary>
    /// Current step index during replay operations
    /// </summary>
    public int? CurrentStepIndex { get; set; }
}
