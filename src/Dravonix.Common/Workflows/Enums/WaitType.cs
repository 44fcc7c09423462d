namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of wait conditions
/// </summary>
public enum WaitType
{
    /// <summary>
    /// Wait for specified duration
    /// </summary>
    Duration = 0,

    /// <summary>
    /// Wait until specific time/condition
    /// </summary>
    Until = 1,

    /// <summary>
    /// Wait for condition to be true
    /// </summary>
    Condition = 2,

    /// <summary>
    /// Wait for external event
    /// </summary>
    Event = 3,

    /// <summary>
    /// Wait for approval
    /// </summary>
    Approval = 4
}
