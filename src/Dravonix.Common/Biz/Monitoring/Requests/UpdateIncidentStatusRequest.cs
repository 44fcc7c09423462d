using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request for updating incident status
/// </summary>
public class UpdateIncidentStatusRequest
{
    /// <summary>
    /// New incident status
    /// </summary>
    [Required(ErrorMessage = "Status is required")]
    public IncidentStatus Status { get; set; }

    /// <summary>
    /// Update message/notes (optional)
    /// </summary>
    [StringLength(1000, ErrorMessage = "Notes cannot exceed 1000 characters")]
    public string? Notes { get; set; }
}
