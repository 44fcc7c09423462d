using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Workflows.Requests;

/// <summary>
/// Request object for failing a workflow
/// </summary>
public class FailWorkflowRequest
{
    /// <summary>
    /// Error message explaining why the workflow failed
    /// </summary>
    [Required(ErrorMessage = "Error message is required")]
    [StringLength(1000, MinimumLength = 1, ErrorMessage = "Error message must be between 1 and 1000 characters")]
    public string ErrorMessage { get; set; } = string.Empty;
}
