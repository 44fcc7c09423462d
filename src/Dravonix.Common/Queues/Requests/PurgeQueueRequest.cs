using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Queues.Requests;

/// <summary>
/// Every filter is optional. MaxPurgeCount is validated to 1..10000 (default 1000), and DryRun
/// defaults to false, so a request without flags deletes.
/// </summary>
public class PurgeQueueRequest
{
    /// <summary>
    /// Only purge jobs created before this timestamp.
    /// </summary>
    public DateTime? OlderThan { get; set; }
    
    /// <summary>
    /// Only purge jobs with these statuses.
    /// </summary>
    public List<JobStatus>? StatusFilter { get; set; }
    
    /// <summary>
    /// Only purge jobs with these priorities.
    /// </summary>
    public List<JobPriority>? PriorityFilter { get; set; }
    
    /// <summary>
    /// Maximum number of jobs to purge (safety limit).
    /// </summary>
    [Range(1, 10000, ErrorMessage = "Purge limit must be between 1 and 10000")]
    public int MaxPurgeCount { get; set; } = 1000;
    
    /// <summary>
    /// Whether to perform a dry run (count only, don't actually delete).
    /// </summary>
    public bool DryRun { get; set; } = false;
    
    /// <summary>
    /// Whether to include job IDs in the response.
    /// </summary>
    public bool IncludeJobIds { get; set; } = false;
}
