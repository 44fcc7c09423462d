namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Workflow execution status enumeration
/// </summary>
public enum WorkflowStatus
{
    /// <summary>
    /// Workflow is pending execution
    /// </summary>
    Pending = 0,

    /// <summary>
    /// Workflow is currently running
    /// </summary>
    Running = 1,

    /// <summary>
    /// Workflow completed successfully
    /// </summary>
    Completed = 2,

    /// <summary>
    /// Workflow failed
    /// </summary>
    Failed = 3,

    /// <summary>
    /// Workflow was cancelled
    /// </summary>
    Cancelled = 4,

    /// <summary>
    /// Workflow is paused
    /// </summary>
    Paused = 5,

    /// <summary>
    /// Workflow timed out
    /// </summary>
    TimedOut = 6,

    /// <summary>
    /// Workflow is waiting for approval
    /// </summary>
    WaitingForApproval = 7,

    /// <summary>
    /// Workflow is compensating (rollback)
    /// </summary>
    Compensating = 8,

    /// <summary>
    /// Workflow compensation completed
    /// </summary>
    Compensated = 9,

    /// <summary>
    /// Workflow compensation failed
    /// </summary>
    CompensationFailed = 10
}
