using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for incident information
/// </summary>
public class IncidentResponse
{
    /// <summary>
    /// Unique identifier for the incident
    /// </summary>
    public string Id { get; set; } = string.Empty;
    
    /// <summary>
    /// Human-readable incident ID
    /// </summary>
    public string IncidentId { get; set; } = string.Empty;
    
    /// <summary>
    /// Incident title/name
    /// </summary>
    public string Title { get; set; } = string.Empty;
    
    /// <summary>
    /// Detailed description
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Current incident status
    /// </summary>
    public IncidentStatus Status { get; set; }
    
    /// <summary>
    /// Incident severity level
    /// </summary>
    public IncidentSeverity Severity { get; set; }
    
    /// <summary>
    /// Incident impact level
    /// </summary>
    public IncidentImpact Impact { get; set; }
    
    /// <summary>
    /// Monitor that detected the incident
    /// </summary>
    public string? MonitorId { get; set; }
    
    /// <summary>
    /// IDs of affected services
    /// </summary>
    public List<string> AffectedServiceIds { get; set; } = new();
    
    /// <summary>
    /// IDs of status pages showing this incident
    /// </summary>
    public List<string> StatusPageIds { get; set; } = new();
    
    /// <summary>
    /// Whether the incident was automatically detected
    /// </summary>
    public bool AutoDetected { get; set; }
    
    /// <summary>
    /// When the incident started
    /// </summary>
    public DateTime StartedOnUtc { get; set; }
    
    /// <summary>
    /// When the incident was detected
    /// </summary>
    public DateTime DetectedOnUtc { get; set; }
    
    /// <summary>
    /// When the incident was resolved
    /// </summary>
    public DateTime? ResolvedOnUtc { get; set; }
    
    /// <summary>
    /// When work began to resolve the incident
    /// </summary>
    public DateTime? AcknowledgedOnUtc { get; set; }
    
    /// <summary>
    /// Notes about the resolution
    /// </summary>
    public string? ResolutionNotes { get; set; }
    
    /// <summary>
    /// Timeline of updates and changes
    /// </summary>
    public List<IncidentUpdate> Updates { get; set; } = new();
    
    /// <summary>
    /// Creation timestamp
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }
    
    /// <summary>
    /// Last update timestamp
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; }
    
    /// <summary>
    /// Tenant that owns this incident
    /// </summary>
    public string? OwnerTenantId { get; set; }
    
    /// <summary>
    /// Application that owns this incident
    /// </summary>
    public string? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Namespace for categorization
    /// </summary>
    public string? Namespace { get; set; }
    
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public IncidentResponse()
    {
    }
    
    /// <summary>
    /// Constructor that maps from Incident entity
    /// </summary>
    /// <param name="incident">The incident entity</param>
    public IncidentResponse(Incident incident)
    {
        // The entity's Id is exposed as a string, so clients never depend on the database id type.
        Id = incident.Id.ToString();
        IncidentId = incident.IncidentId;
        Title = incident.Title;
        Description = incident.Description;
        Status = incident.Status;
        Severity = incident.Severity;
        Impact = incident.Impact;
        // A missing or empty monitor id becomes null rather than an empty string, so clients can
        // test MonitorId against null alone.
        MonitorId = !incident.MonitorId.IsNullOrEmpty() ? incident.MonitorId.ToString() : null;
        // Each id becomes its string form. A null list on the entity would throw here, so the
        // entity must keep AffectedServiceIds non-null.
        AffectedServiceIds = incident.AffectedServiceIds.Select(s => s.ToString()).ToList();
        // The same rule applies here: StatusPageIds on the entity must not be null, or Select
        // throws.
        StatusPageIds = incident.StatusPageIds.Select(s => s.ToString()).ToList();
        AutoDetected = incident.AutoDetected;
        StartedOnUtc = incident.StartedOnUtc;
        DetectedOnUtc = incident.DetectedOnUtc;
        ResolvedOnUtc = incident.ResolvedOnUtc;
        AcknowledgedOnUtc = incident.AcknowledgedOnUtc;
        ResolutionNotes = incident.ResolutionNotes;
        // The entity's list instance is reused, not copied, so changes made through either object
        // show up in the other.
        Updates = incident.Updates;
        CreatedOnUtc = incident.CreatedOnUtc;
        UpdatedOnUtc = incident.UpdatedOnUtc;
        // A null owner stays null here rather than becoming an empty string. The same applies to
        // OwnerApplicationId.
        OwnerTenantId = incident.OwnerTenantId?.ToString();
        OwnerApplicationId = incident.OwnerApplicationId?.ToString();
        Namespace = incident.Namespace;
    }
}
