namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Enumeration of workflow step types
/// </summary>
public enum WorkflowStepType
{
    /// <summary>
    /// Task execution step
    /// </summary>
    Task = 0,

    /// <summary>
    /// Parallel execution step
    /// </summary>
    Parallel = 1,

    /// <summary>
    /// Conditional branching step
    /// </summary>
    Conditional = 2,

    /// <summary>
    /// Loop iteration step
    /// </summary>
    Loop = 3,

    /// <summary>
    /// Wait step
    /// </summary>
    Wait = 4,

    /// <summary>
    /// Human task step
    /// </summary>
    HumanTask = 5,

    /// <summary>
    /// Compensation step
    /// </summary>
    Compensation = 6,

    /// <summary>
    /// Signal step
    /// </summary>
    Signal = 7,

    /// <summary>
    /// Sub-workflow execution step
    /// </summary>
    SubWorkflow = 8
}
