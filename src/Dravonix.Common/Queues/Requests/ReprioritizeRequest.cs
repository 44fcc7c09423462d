using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Queues.Requests;

/// <summary>
/// Per its description, JobIds overrides every other filter when set. MaxCount (1..10000, default
/// 1000) bounds the run either way. TagsFilter matches any listed tag, not all.
/// </summary>
public class ReprioritizeRequest
{
    /// <summary>
    /// New priority to assign to matching jobs.
    /// </summary>
    [Required(ErrorMessage = "NewPriority is required")]
    public JobPriority NewPriority { get; set; }
    
    /// <summary>
    /// Only reprioritize jobs with these statuses.
    /// </summary>
    public List<JobStatus>? StatusFilter { get; set; }
    
    /// <summary>
    /// Only reprioritize jobs with these current priorities.
    /// </summary>
    public List<JobPriority>? CurrentPriorityFilter { get; set; }
    
    /// <summary>
    /// Only reprioritize jobs of these types.
    /// </summary>
    public string? JobTypeFilter { get; set; }
    
    /// <summary>
    /// Only reprioritize jobs containing any of these tags.
    /// </summary>
    public List<string>? TagsFilter { get; set; }
    
    /// <summary>
    /// Maximum number of jobs to reprioritize (safety limit).
    /// </summary>
    [Range(1, 10000, ErrorMessage = "Max reprioritize count must be between 1 and 10000")]
    public int MaxCount { get; set; } = 1000;
    
    /// <summary>
    /// Specific job IDs to reprioritize (if set, other filters are ignored).
    /// </summary>
    public List<string>? JobIds { get; set; }
    
    /// <summary>
    /// Whether to include affected job IDs in the response.
    /// </summary>
    public bool IncludeJobIds { get; set; } = false;
}
