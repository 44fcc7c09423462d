using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Workflows.Requests;

/// <summary>
/// Request object for workflow parsing
/// </summary>
public class WorkflowParseRequest
{
    /// <summary>
    /// Workflow description in natural language
    /// </summary>
    [Required(ErrorMessage = "Workflow description is required")]
    [StringLength(10000, MinimumLength = 10, ErrorMessage = "Workflow description must be between 10 and 10000 characters")]
    public string Description { get; set; } = string.Empty;
}
