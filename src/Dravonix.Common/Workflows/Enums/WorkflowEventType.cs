namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of workflow events
/// </summary>
public enum WorkflowEventType
{
    /// <summary>
    /// Internal workflow event
    /// </summary>
    Internal = 0,

    /// <summary>
    /// External webhook event
    /// </summary>
    External = 1,

    /// <summary>
    /// Timer/scheduled event
    /// </summary>
    Timer = 2,

    /// <summary>
    /// Manual trigger event
    /// </summary>
    Manual = 3
}
