using OElite;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.DeadLetterQueue.Responses;

/// <summary>
/// Detailed response model for a dead letter queue job
/// </summary>
public class DeadLetterJobDetailsResponse
{
    /// <summary>
    /// Job identifier
    /// </summary>
    public required DbObjectId Id { get; set; }

    /// <summary>
    /// Job name
    /// </summary>
    public required string Name { get; set; }

    /// <summary>
    /// Job type
    /// </summary>
    public required string JobType { get; set; }

    /// <summary>
    /// Job payload (JSON serialized)
    /// </summary>
    public string? Payload { get; set; }

    /// <summary>
    /// When the job was moved to DLQ (UTC)
    /// </summary>
    public DateTime DeadLetteredOnUtc { get; set; }

    /// <summary>
    /// Reason for dead lettering
    /// </summary>
    public string? DeadLetterReason { get; set; }

    /// <summary>
    /// Number of retry attempts made
    /// </summary>
    public int RetryCount { get; set; }

    /// <summary>
    /// Maximum retries that were allowed
    /// </summary>
    public int MaxRetries { get; set; }

    /// <summary>
    /// Job creation timestamp (UTC)
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }

    /// <summary>
    /// Last update timestamp (UTC)
    /// </summary>
    public DateTime LastModifiedOnUtc { get; set; }

    /// <summary>
    /// Error message if failed
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Job tags for categorization
    /// </summary>
    public List<string> Tags { get; set; } = new();
}
