using Dravonix.Common.Jobs;

namespace Dravonix.Common.DeadLetterQueue.Responses;

/// <summary>
/// Response model for a dead letter queue job
/// </summary>
public class DeadLetterJobResponse
{
    /// <summary>
    /// The job that was moved to DLQ
    /// </summary>
    public required DravonixJob Job { get; set; }

    /// <summary>
    /// Reason for moving to DLQ
    /// </summary>
    public required string Reason { get; set; }

    /// <summary>
    /// When it was moved to DLQ (UTC)
    /// </summary>
    public DateTime MovedToDlqAt { get; set; }

    /// <summary>
    /// Number of retries attempted
    /// </summary>
    public int RetryCount { get; set; }

    /// <summary>
    /// Last error message
    /// </summary>
    public string? LastError { get; set; }

    /// <summary>
    /// Original queue name
    /// </summary>
    public string? OriginalQueue { get; set; }
}
