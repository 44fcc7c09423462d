using System.Collections.Generic;

namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Error handling configuration for workflow steps
/// </summary>
public class ErrorHandlingConfig
{
    /// <summary>
    /// Whether to continue execution if this step fails
    /// </summary>
    public bool ContinueOnError { get; set; }

    /// <summary>
    /// Specific error handler step ID to execute
    /// </summary>
    public string? ErrorHandlerStepId { get; set; }

    /// <summary>
    /// Error handling strategy
    /// </summary>
    public ErrorHandlingStrategy Strategy { get; set; }

    /// <summary>
    /// Error notification configuration
    /// </summary>
    public NotificationConfig? Notification { get; set; }

    /// <summary>
    /// Maps exception types to specific handler step IDs
    /// </summary>
    public Dictionary<string, string> ErrorHandlers { get; set; } = new();

    /// <summary>
    /// Whether to log errors
    /// </summary>
    public bool LogErrors { get; set; } = true;
}
