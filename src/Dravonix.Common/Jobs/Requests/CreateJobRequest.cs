/*
 * Defines the request bodies for creating a job and for marking one failed. The limits here come
 * from DataAnnotations and apply when the model is validated.
 */
using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Jobs.Requests;

/// <summary>
/// Request to create a new job
/// </summary>
public class CreateJobRequest
{
    /// <summary>
    /// JobType must be 1–100 characters of letters, digits, underscores or hyphens. For example,
    /// "send-email_2" passes and "send email" fails on the space.
    /// </summary>
    [Required(ErrorMessage = "Job type is required")]
    [StringLength(100, MinimumLength = 1, ErrorMessage = "Job type must be between 1 and 100 characters")]
    [RegularExpression(@"^[a-zA-Z0-9_-]+$", ErrorMessage = "Job type can only contain letters, numbers, underscores, and hyphens")]
    public string JobType { get; set; } = string.Empty;
    
    public object? Payload { get; set; }
    
    /// <summary>
    /// Rejects a Priority whose numeric value is not a defined JobPriority member.
    /// </summary>
    [EnumDataType(typeof(JobPriority), ErrorMessage = "Invalid job priority")]
    public JobPriority Priority { get; set; } = JobPriority.Normal;
}

/// <summary>
/// Request to mark a job as failed
/// </summary>
public class FailJobRequest
{
    /// <summary>
    /// Required also rejects an empty string, because AllowEmptyStrings defaults to false.
    /// </summary>
    [Required(ErrorMessage = "Error message is required")]
    [StringLength(1000, MinimumLength = 1, ErrorMessage = "Error message must be between 1 and 1000 characters")]
    public string ErrorMessage { get; set; } = string.Empty;
}
