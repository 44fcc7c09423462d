using OElite;

namespace Dravonix.Common.DeadLetterQueue.Responses;

/// <summary>
/// Recent DLQ failure summary
/// </summary>
public class RecentDLQFailure
{
    /// <summary>
    /// Job ID
    /// </summary>
    public required DbObjectId JobId { get; set; }

    /// <summary>
    /// Job name
    /// </summary>
    public required string JobName { get; set; }

    /// <summary>
    /// Job type
    /// </summary>
    public required string JobType { get; set; }

    /// <summary>
    /// When it was moved to DLQ (UTC)
    /// </summary>
    public DateTime FailedOnUtc { get; set; }

    /// <summary>
    /// Failure reason
    /// </summary>
    public string? Reason { get; set; }

    /// <summary>
    /// Retry attempts made
    /// </summary>
    public int RetryCount { get; set; }
}
