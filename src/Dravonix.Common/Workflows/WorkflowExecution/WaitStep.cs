using System;

namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Step that waits for specified conditions or duration
/// </summary>
public class WaitStep : WorkflowStep
{
    /// <summary>
    /// Type of wait operation
    /// </summary>
    public Enums.WaitType WaitType { get; set; }

    /// <summary>
    /// Duration to wait in seconds
    /// </summary>
    public int? DurationSeconds { get; set; }

    /// <summary>
    /// Specific time to wait until (UTC)
    /// </summary>
    public DateTime? WaitUntilUtc { get; set; }

    /// <summary>
    /// Condition to wait for
    /// </summary>
    public WorkflowCondition? WaitCondition { get; set; }

    /// <summary>
    /// Event to wait for
    /// </summary>
    public string? WaitForEvent { get; set; }

    /// <summary>
    /// Timeout for wait operation in seconds
    /// </summary>
    public int? TimeoutSeconds { get; set; }

    /// <summary>
    /// DurationSeconds, WaitUntilUtc, WaitCondition, WaitForEvent and TimeoutSeconds are all
    /// optional; nothing here requires the one matching WaitType to be set.
    /// </summary>
    public WaitStep()
    {
        StepType = Enums.WorkflowStepType.Wait;
    }
}
