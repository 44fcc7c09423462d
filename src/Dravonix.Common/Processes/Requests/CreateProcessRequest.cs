using System.ComponentModel.DataAnnotations;
using OElite;

namespace Dravonix.Common.Processes.Requests;

/// <summary>
/// Request to create a new orphaned process (OS or task process).
/// This is used to create processes that are not associated with any workflow or job.
/// </summary>
public class CreateProcessRequest
{
    /// <summary>
    /// Type of process to create (e.g., "OSProcess", "InternalTask").
    /// </summary>
    [Required(ErrorMessage = "Process type is required")]
    [StringLength(100, MinimumLength = 1, ErrorMessage = "Process type must be between 1 and 100 characters")]
    [RegularExpression("^[a-zA-Z0-9_-]+$", ErrorMessage = "Process type can only contain letters, numbers, underscores, and hyphens")]
    public string ProcessType { get; set; } = string.Empty;
    
    /// <summary>
    /// Optional parent job ID to associate this process with.
    /// </summary>
    public DbObjectId? ParentJobId { get; set; }
    
    /// <summary>
    /// Optional parent workflow ID to associate this process with.
    /// </summary>
    public DbObjectId? ParentWorkflowId { get; set; }
}
