namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of workflow conditions
/// </summary>
public enum WorkflowConditionType
{
    /// <summary>
    /// Expression-based condition using mathematical/logical operators
    /// </summary>
    Expression = 0,

    /// <summary>
    /// State check condition based on workflow state
    /// </summary>
    StateCheck = 1,

    /// <summary>
    /// Context value check
    /// </summary>
    ContextCheck = 2,

    /// <summary>
    /// Event data comparison
    /// </summary>
    EventData = 3,

    /// <summary>
    /// Time-based condition
    /// </summary>
    TimeBased = 4,

    /// <summary>
    /// Composite condition with multiple sub-conditions
    /// </summary>
    Composite = 5
}
