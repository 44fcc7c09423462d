using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Processes.Requests;

/// <summary>
/// Request to mark a process as failed with an error message.
/// </summary>
public class FailProcessRequest
{
    /// <summary>
    /// Error message describing why the process failed.
    /// </summary>
    [Required(ErrorMessage = "Error message is required")]
    [StringLength(1000, MinimumLength = 1, ErrorMessage = "Error message must be between 1 and 1000 characters")]
    public string ErrorMessage { get; set; } = string.Empty;
}
