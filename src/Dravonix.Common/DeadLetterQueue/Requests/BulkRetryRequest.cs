using System.ComponentModel.DataAnnotations;
using OElite;

namespace Dravonix.Common.DeadLetterQueue.Requests;

/// <summary>
/// Request to retry multiple jobs from the dead letter queue
/// </summary>
public class BulkRetryRequest
{
    /// <summary>
    /// List of job IDs to retry
    /// </summary>
    [Required]
    [MinLength(1, ErrorMessage = "At least one job ID must be specified")]
    public required List<DbObjectId> JobIds { get; set; }

    /// <summary>
    /// Maximum number of jobs to retry in a single batch
    /// </summary>
    [Range(1, 1000, ErrorMessage = "Batch size must be between 1 and 1000")]
    public int MaxBatchSize { get; set; } = 100;

    /// <summary>
    /// Retry strategy name (e.g., "ExponentialBackoff")
    /// </summary>
    public string? RetryStrategy { get; set; }
}
