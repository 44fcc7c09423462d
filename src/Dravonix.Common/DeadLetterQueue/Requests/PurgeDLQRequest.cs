using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.DeadLetterQueue.Requests;

/// <summary>
/// Request to purge old jobs from the dead letter queue
/// </summary>
public class PurgeDLQRequest
{
    /// <summary>
    /// Purge jobs older than this date (UTC)
    /// </summary>
    public DateTime? OlderThan { get; set; }

    /// <summary>
    /// Filter by status
    /// </summary>
    public List<JobStatus>? StatusFilter { get; set; }

    /// <summary>
    /// Maximum number of jobs to purge
    /// </summary>
    [Range(1, 10000, ErrorMessage = "Purge limit must be between 1 and 10000")]
    public int MaxPurgeCount { get; set; } = 1000;

    /// <summary>
    /// If true, only preview what would be purged without actually deleting
    /// </summary>
    public bool DryRun { get; set; }
}
