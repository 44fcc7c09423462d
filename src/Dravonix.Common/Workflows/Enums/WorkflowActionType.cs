namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of actions to take when workflow condition is met
/// </summary>
public enum WorkflowActionType
{
    /// <summary>
    /// Create job configuration
    /// </summary>
    CreateJob = 0,

    /// <summary>
    /// Update workflow state
    /// </summary>
    UpdateWorkflowState = 1,

    /// <summary>
    /// Complete workflow
    /// </summary>
    CompleteWorkflow = 2,

    /// <summary>
    /// Fail workflow
    /// </summary>
    FailWorkflow = 3
}
