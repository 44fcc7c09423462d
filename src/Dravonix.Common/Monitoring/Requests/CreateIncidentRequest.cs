using System.ComponentModel.DataAnnotations;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request model for creating a new incident
/// </summary>
public class CreateIncidentRequest
{
    /// <summary>
    /// Incident title/name
    /// </summary>
    [Required(ErrorMessage = "Title is required")]
    [StringLength(200, ErrorMessage = "Title cannot exceed 200 characters")]
    public string Title { get; set; } = string.Empty;
    
    /// <summary>
    /// Detailed description of the incident
    /// </summary>
    [StringLength(2000, ErrorMessage = "Description cannot exceed 2000 characters")]
    public string? Description { get; set; }
    
    /// <summary>
    /// Initial incident status
    /// </summary>
    public IncidentStatus? Status { get; set; }
    
    /// <summary>
    /// Incident severity level
    /// </summary>
    public IncidentSeverity? Severity { get; set; }
    
    /// <summary>
    /// Incident impact level
    /// </summary>
    public IncidentImpact? Impact { get; set; }
    
    /// <summary>
    /// Monitor that detected this incident (optional)
    /// </summary>
    public DbObjectId? MonitorId { get; set; }
    
    /// <summary>
    /// List of affected service IDs
    /// </summary>
    public List<DbObjectId>? AffectedServiceIds { get; set; }
    
    /// <summary>
    /// List of status page IDs to show this incident on
    /// </summary>
    public List<DbObjectId>? StatusPageIds { get; set; }
    
    /// <summary>
    /// Whether this incident was automatically detected
    /// </summary>
    public bool? AutoDetected { get; set; }
    
    /// <summary>
    /// Custom start time (if different from creation time)
    /// </summary>
    public DateTime? StartedOnUtc { get; set; }
    
    /// <summary>
    /// Optional namespace for categorization
    /// </summary>
    [StringLength(100, ErrorMessage = "Namespace cannot exceed 100 characters")]
    public string? Namespace { get; set; }
}
