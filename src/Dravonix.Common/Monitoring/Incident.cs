using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Represents a service incident or outage
/// </summary>
[DbCollection("incidents")]
public class Incident : BaseEntity
{
    /// <summary>
    /// Human-readable incident identifier
    /// </summary>
    public string IncidentId { get; set; } = string.Empty;
    
    /// <summary>
    /// Incident title
    /// </summary>
    public string Title { get; set; } = string.Empty;
    
    /// <summary>
    /// Detailed description of the incident
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Current status of the incident
    /// </summary>
    public IncidentStatus Status { get; set; } = IncidentStatus.Investigating;
    
    /// <summary>
    /// Incident severity level
    /// </summary>
    public IncidentSeverity Severity { get; set; } = IncidentSeverity.Medium;

    /// <summary>
    /// ID of the primary affected service
    /// </summary>
    public DbObjectId? PrimaryServiceId { get; set; }

    /// <summary>
    /// IDs of additional affected services
    /// </summary>
    public List<DbObjectId> AffectedServiceIds { get; set; } = new();

    /// <summary>
    /// Impact level of the incident
    /// </summary>
    public IncidentImpact Impact { get; set; } = IncidentImpact.Minor;

    /// <summary>
    /// Whether the incident was automatically detected
    /// </summary>
    public bool AutoDetected { get; set; } = true;

    /// <summary>
    /// Detection confidence score (0-100)
    /// </summary>
    public decimal DetectionConfidence { get; set; } = 100;
    
    /// <summary>
    /// ID of the service that triggered this incident
    /// </summary>
    public DbObjectId MonitoredServiceId
    {
        // A null PrimaryServiceId reads back as DbObjectId.Empty, so callers of this property
        // cannot tell "no primary service" apart from an Empty id.
        get => PrimaryServiceId ?? DbObjectId.Empty;
        // This writes straight into PrimaryServiceId, which has no storage of its own here.
        // Reading this property and writing the value back turns a null PrimaryServiceId into a
        // non-null Empty id. That id then feeds the PrimaryService lookup filter.
        set => PrimaryServiceId = value;
    }

    /// <summary>
    /// ID of the monitor that detected the incident
    /// </summary>
    public DbObjectId MonitorId { get; set; }

    /// <summary>
    /// Detection rule that triggered this incident
    /// </summary>
    public string? DetectionRule { get; set; }

    /// <summary>
    /// Timestamp when the incident started
    /// </summary>
    public DateTime StartedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Timestamp when the incident was detected
    /// </summary>
    public DateTime DetectedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Timestamp when the incident was acknowledged
    /// </summary>
    public DateTime? AcknowledgedOnUtc { get; set; }

    /// <summary>
    /// Timestamp when the incident was resolved
    /// </summary>
    public DateTime? ResolvedOnUtc { get; set; }

    /// <summary>
    /// Timestamp when the incident was closed
    /// </summary>
    public DateTime? ClosedOnUtc { get; set; }

    /// <summary>
    /// Total duration of the incident in minutes
    /// </summary>
    public int? DurationMinutes { get; set; }

    /// <summary>
    /// Time to detection in minutes
    /// </summary>
    public int TimeToDetectionMinutes { get; set; }

    /// <summary>
    /// Time to acknowledgment in minutes
    /// </summary>
    public int? TimeToAckMinutes { get; set; }

    /// <summary>
    /// Time to resolution in minutes
    /// </summary>
    public int? TimeToResolutionMinutes { get; set; }

    /// <summary>
    /// Incident updates and communication history
    /// </summary>
    public List<IncidentUpdate> Updates { get; set; } = new();

    /// <summary>
    /// Related incident IDs
    /// </summary>
    public List<DbObjectId> RelatedIncidentIds { get; set; } = new();

    /// <summary>
    /// Child incident IDs (for escalations)
    /// </summary>
    public List<DbObjectId> ChildIncidentIds { get; set; } = new();

    /// <summary>
    /// Parent incident ID (for escalations)
    /// </summary>
    public DbObjectId? ParentIncidentId { get; set; }

    /// <summary>
    /// Tags for categorization
    /// </summary>
    public List<string> Tags { get; set; } = new();

    /// <summary>
    /// Whether the incident is public (visible on status pages)
    /// </summary>
    public bool IsPublic { get; set; } = true;

    /// <summary>
    /// Notification status indicating if notifications were sent
    /// </summary>
    public bool NotificationsSent { get; set; }

    /// <summary>
    /// Escalation level of the incident
    /// </summary>
    public int EscalationLevel { get; set; }

    /// <summary>
    /// Timestamp of the last escalation
    /// </summary>
    public DateTime? LastEscalationUtc { get; set; }

    /// <summary>
    /// User ID or contact information of the assigned person
    /// </summary>
    public string? AssignedTo { get; set; }

    /// <summary>
    /// Response team members assigned to the incident
    /// </summary>
    public List<string> ResponseTeam { get; set; } = new();

    /// <summary>
    /// Communication channels being used for updates
    /// </summary>
    public List<IncidentCommunicationChannel> CommunicationChannels { get; set; } = new();

    /// <summary>
    /// Incident metrics for analysis
    /// </summary>
    public IncidentMetrics Metrics { get; set; } = new();

    /// <summary>
    /// Resolution summary
    /// </summary>
    public string? ResolutionSummary { get; set; }

    /// <summary>
    /// Resolution notes - alias for ResolutionSummary for compatibility
    /// </summary>
    public string? ResolutionNotes
    {
        // Pure alias with no storage of its own. ResolutionNotes and ResolutionSummary always hold
        // the same value.
        get => ResolutionSummary;
        // Writing either name overwrites the other, and setting this to null clears
        // ResolutionSummary as well.
        set => ResolutionSummary = value;
    }

    /// <summary>
    /// Root cause analysis
    /// </summary>
    public RootCauseAnalysis? RootCause { get; set; }

    /// <summary>
    /// Post-mortem document or reference
    /// </summary>
    public PostMortemAnalysis? PostMortem { get; set; }

    /// <summary>
    /// External references (ticket numbers, Jira issues, etc.)
    /// </summary>
    public List<ExternalReference> ExternalReferences { get; set; } = new();

    /// <summary>
    /// Lessons learned documentation
    /// </summary>
    public List<string> LessonsLearned { get; set; } = new();

    /// <summary>
    /// Action items for prevention
    /// </summary>
    public List<ActionItem> ActionItems { get; set; } = new();

    /// <summary>
    /// When this incident record was created
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// When this incident record was last updated
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Status page IDs that should display this incident
    /// </summary>
    public List<DbObjectId> StatusPageIds { get; set; } = new();

    /// <summary>
    /// Customer impact metrics
    /// </summary>
    public CustomerImpactMetrics? CustomerImpact { get; set; }

    /// <summary>
    /// Business impact assessment
    /// </summary>
    public BusinessImpactAssessment? BusinessImpact { get; set; }

    /// <summary>
    /// Embedded details about primary service
    /// </summary>
    [DenormalizedField("dravonix_monitored_services", "{ '_id': @PrimaryServiceId }", "#Id", null, null, null, DenormalizedValueExtractType.First, false)]
    public MonitoredService? PrimaryService { get; set; }

    /// <summary>
    /// Embedded details about affected services
    /// </summary>
    [DenormalizedField("dravonix_monitored_services", "{ '_id': { '$in': @AffectedServiceIds } }", "#Id", null, null, null, DenormalizedValueExtractType.First, false)]
    public List<MonitoredService> AffectedServices { get; set; } = new();

    /// <summary>
    /// User ID who created this incident record
    /// </summary>
    public DbObjectId? OwnerUserId { get; set; }

    /// <summary>
    /// Tenant ID under which this incident was created
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Application ID under which this incident was created
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }

    /// <summary>
    /// Namespace under which this incident was created
    /// </summary>
    public string? Namespace { get; set; }
}
