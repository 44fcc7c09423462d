using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Workflows.Requests;

/// <summary>
/// Request object for creating a new workflow instance
/// </summary>
public class CreateWorkflowRequest
{
    /// <summary>
    /// Type of workflow to create (should match a workflow definition)
    /// </summary>
    [Required(ErrorMessage = "Workflow type is required")]
    [StringLength(100, MinimumLength = 1, ErrorMessage = "Workflow type must be between 1 and 100 characters")]
    [RegularExpression(@"^[a-zA-Z0-9_-]+$", ErrorMessage = "Workflow type can only contain letters, numbers, underscores, and hyphens")]
    public string WorkflowType { get; set; } = string.Empty;

    /// <summary>
    /// Optional input data for the workflow
    /// </summary>
    public object? Input { get; set; }
}
