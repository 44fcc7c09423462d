using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Event representing a period of downtime
/// </summary>
public class DowntimeEvent
{
    /// <summary>
    /// Unique identifier for the event
    /// </summary>
    public string EventId { get; set; } = Guid.NewGuid().ToString();
    
    /// <summary>
    /// Event type (service_check, incident, maintenance, etc.)
    /// </summary>
    public string EventType { get; set; } = string.Empty;
    
    /// <summary>
    /// Start timestamp of the downtime
    /// </summary>
    public DateTime StartUtc { get; set; }
    
    /// <summary>
    /// End timestamp of the downtime (null if ongoing)
    /// </summary>
    public DateTime? EndUtc { get; set; }
    
    /// <summary>
    /// Duration in minutes
    /// </summary>
    public long DurationMinutes { get; set; }
    
    /// <summary>
    /// Event description
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Incident ID if this is an incident-related downtime
    /// </summary>
    public DbObjectId? IncidentId { get; set; }
    
    /// <summary>
    /// Impact severity
    /// </summary>
    public IncidentSeverity Severity { get; set; } = IncidentSeverity.Medium;
    
    /// <summary>
    /// Affected regions
    /// </summary>
    public List<MonitoringRegion> AffectedRegions { get; set; } = new();
    
    /// <summary>
    /// Root cause analysis
    /// </summary>
    public string? RootCause { get; set; }
    
    /// <summary>
    /// Resolution actions taken
    /// </summary>
    public string? ResolutionActions { get; set; }
    
    /// <summary>
    /// Whether this impacts SLA calculations
    /// </summary>
    public bool AffectsSla { get; set; } = true;
}
