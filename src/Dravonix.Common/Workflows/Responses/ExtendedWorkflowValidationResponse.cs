namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Extended workflow validation response with comprehensive validation details
/// </summary>
public class ExtendedWorkflowValidationResponse : WorkflowValidationResponse
{
    /// <summary>
    /// Workflow definition ID that was validated
    /// </summary>
    public OElite.DbObjectId? WorkflowId { get; set; }

    /// <summary>
    /// Total number of states in the workflow
    /// </summary>
    public int TotalStates { get; set; }

    /// <summary>
    /// Total number of transitions in the workflow
    /// </summary>
    public int TotalTransitions { get; set; }

    /// <summary>
    /// Total number of event triggers in the workflow
    /// </summary>
    public int TotalTriggers { get; set; }

    /// <summary>
    /// Whether the workflow has unreachable states
    /// </summary>
    public bool HasUnreachableStates { get; set; }

    /// <summary>
    /// Whether the workflow has potential infinite loops
    /// </summary>
    public bool HasInfiniteLoops { get; set; }

    /// <summary>
    /// Detailed validation error information
    /// </summary>
    public List<ValidationError> DetailedErrors { get; set; } = [];

    /// <summary>
    /// Detailed validation warning information
    /// </summary>
    public List<ValidationWarning> DetailedWarnings { get; set; } = [];

    /// <summary>
    /// Validation summary message
    /// </summary>
    public string? SummaryMessage { get; set; }

    /// <summary>
    /// Validation timestamp
    /// </summary>
    public DateTime ValidatedAt { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// Detailed validation error information
/// </summary>
public class ValidationError
{
    /// <summary>
    /// Error code for programmatic handling
    /// </summary>
    public required string Code { get; set; }

    /// <summary>
    /// Human-readable error message
    /// </summary>
    public required string Message { get; set; }

    /// <summary>
    /// Location in workflow definition where error occurred
    /// </summary>
    public string? Location { get; set; }

    /// <summary>
    /// Severity level of the error
    /// </summary>
    public required string Severity { get; set; }

    /// <summary>
    /// Suggested fix for the error
    /// </summary>
    public string? SuggestedFix { get; set; }
}

/// <summary>
/// Detailed validation warning information
/// </summary>
public class ValidationWarning
{
    /// <summary>
    /// Warning code for programmatic handling
    /// </summary>
    public required string Code { get; set; }

    /// <summary>
    /// Human-readable warning message
    /// </summary>
    public required string Message { get; set; }

    /// <summary>
    /// Location in workflow definition where warning occurred
    /// </summary>
    public string? Location { get; set; }

    /// <summary>
    /// Recommended action to resolve warning
    /// </summary>
    public string? RecommendedAction { get; set; }
}
