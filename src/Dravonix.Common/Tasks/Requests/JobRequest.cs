using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Tasks.Requests;

/// <summary>
/// Base class for all job requests (both workflows and tasks).
/// </summary>
public class JobRequest
{
    /// <summary>
    /// The type of the job (e.g., "SendEmailTask" or "order-fulfillment").
    /// </summary>
    [Required]
    public string Type { get; set; } = string.Empty;
    
    /// <summary>
    /// The payload for the job, which will be deserialized based on the job type.
    /// </summary>
    public object? Payload { get; set; }
}
