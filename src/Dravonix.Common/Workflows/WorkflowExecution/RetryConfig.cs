using System.Collections.Generic;

namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Retry configuration for workflow steps
/// </summary>
public class RetryConfig
{
    /// <summary>
    /// Maximum number of retry attempts
    /// </summary>
    public int MaxAttempts { get; set; } = 3;

    /// <summary>
    /// Base delay between retries in seconds
    /// </summary>
    public int DelaySeconds { get; set; } = 60;

    /// <summary>
    /// Backoff multiplier for exponential backoff
    /// </summary>
    public double BackoffMultiplier { get; set; } = 2.0;

    /// <summary>
    /// Maximum delay between retries in seconds
    /// </summary>
    public int MaxDelaySeconds { get; set; } = 300;

    /// <summary>
    /// Exception types that should trigger retry
    /// </summary>
    public List<string> RetryOnExceptions { get; set; } = new();
}

/// <summary>
/// Compensation configuration for workflow steps
/// </summary>
public class CompensationConfig
{
    /// <summary>
    /// Whether compensation is enabled for this step
    /// </summary>
    public bool Enabled { get; set; } = true;

    /// <summary>
    /// Step ID to execute for compensation
    /// </summary>
    public string? CompensationStepId { get; set; }

    /// <summary>
    /// Type of compensation action
    /// </summary>
    public Enums.CompensationType CompensationType { get; set; }

    /// <summary>
    /// Timeout for compensation in seconds
    /// </summary>
    public int? TimeoutSeconds { get; set; }

    /// <summary>
    /// Whether to continue with other compensations if this fails
    /// </summary>
    public bool ContinueOnFailure { get; set; } = true;
}
