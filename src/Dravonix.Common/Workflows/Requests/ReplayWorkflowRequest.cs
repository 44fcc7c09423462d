namespace Dravonix.Common.Workflows.Requests;

using System.ComponentModel.DataAnnotations;

/// <summary>
/// Request to replay workflow to a specific state
/// </summary>
public class ReplayWorkflowRequest
{
    /// <summary>
    /// Target state ID to replay to
    /// </summary>
    [Required]
    public required OElite.DbObjectId TargetStateId { get; set; }

    /// <summary>
    /// Optional new input to use for replay
    /// </summary>
    public object? NewInput { get; set; }

    /// <summary>
    /// Whether to preserve the original execution history
    /// </summary>
    public bool PreserveHistory { get; set; } = true;

    /// <summary>
    /// Whether this is a dry run (no actual execution)
    /// </summary>
    public bool DryRun { get; set; } = false;

    /// <summary>
    /// Timeout for the replay operation in seconds
    /// </summary>
    [Range(30, 3600, ErrorMessage = "Timeout must be between 30 and 3600 seconds")]
    public int TimeoutSeconds { get; set; } = 300;
}

/// <summary>
/// Request to rewind workflow to a previous state
/// </summary>
public class RewindWorkflowRequest
{
    /// <summary>
    /// Target state ID to rewind to
    /// </summary>
    [Required]
    public required OElite.DbObjectId TargetStateId { get; set; }

    /// <summary>
    /// Reason for the rewind operation
    /// </summary>
    [Required]
    [StringLength(500, ErrorMessage = "Reason must be 500 characters or less")]
    public required string Reason { get; set; }

    /// <summary>
    /// Whether to execute compensation logic during rewind
    /// </summary>
    public bool ExecuteCompensation { get; set; } = true;

    /// <summary>
    /// Optional user performing the rewind
    /// </summary>
    public string? UserId { get; set; }

    /// <summary>
    /// Additional metadata for the rewind operation
    /// </summary>
    public Dictionary<string, object>? Metadata { get; set; }
}

/// <summary>
/// Request to set a debug breakpoint
/// </summary>
public class SetBreakpointRequest
{
    /// <summary>
    /// State ID where breakpoint should be set
    /// </summary>
    [Required]
    public required OElite.DbObjectId StateId { get; set; }

    /// <summary>
    /// Optional condition for the breakpoint
    /// </summary>
    [StringLength(1000, ErrorMessage = "Condition must be 1000 characters or less")]
    public string? Condition { get; set; }

    /// <summary>
    /// Whether the breakpoint is enabled
    /// </summary>
    public bool Enabled { get; set; } = true;

    /// <summary>
    /// Hit count for the breakpoint
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessage = "Hit count must be greater than 0")]
    public int? HitCount { get; set; }

    /// <summary>
    /// Actions to execute when breakpoint is hit
    /// </summary>
    public List<string>? Actions { get; set; }
}
