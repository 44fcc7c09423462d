namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of workflow states
/// </summary>
public enum WorkflowStateType
{
    /// <summary>
    /// Normal executable state
    /// </summary>
    Normal = 0,

    /// <summary>
    /// Initial state where workflow begins
    /// </summary>
    Initial = 1,

    /// <summary>
    /// Final state where workflow completes successfully
    /// </summary>
    Final = 2,

    /// <summary>
    /// Error state where workflow fails
    /// </summary>
    Error = 3,

    /// <summary>
    /// Compensation state for rollback operations
    /// </summary>
    Compensation = 4
}
