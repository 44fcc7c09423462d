using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Tasks.Requests;

/// <summary>
/// Represents a request to enqueue a chord (parallel group + callback).
/// </summary>
public class ChordRequest
{
    /// <summary>
    /// The list of jobs to run in parallel in the header.
    /// </summary>
    [Required]
    [MinLength(1)]
    public List<JobRequest> Jobs { get; set; } = new List<JobRequest>();
    
    /// <summary>
    /// The callback job to run after all header jobs complete.
    /// </summary>
    [Required]
    public JobRequest Callback { get; set; } = new JobRequest();
}
