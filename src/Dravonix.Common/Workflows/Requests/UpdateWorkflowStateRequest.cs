using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Workflows.Requests;

/// <summary>
/// Request object for updating workflow state
/// </summary>
public class UpdateWorkflowStateRequest
{
    /// <summary>
    /// New state to transition the workflow to
    /// </summary>
    [Required(ErrorMessage = "New state is required")]
    [StringLength(100, MinimumLength = 1, ErrorMessage = "New state must be between 1 and 100 characters")]
    public string NewState { get; set; } = string.Empty;
}
