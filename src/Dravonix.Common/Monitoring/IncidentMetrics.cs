namespace Dravonix.Common.Monitoring;

/// <summary>
/// Per-incident response metrics. The mean times, effort hours and cost are nullable and stay null
/// until set, while the counters start at zero. A null mean therefore means no value was recorded,
/// not a time of zero minutes.
/// </summary>
public class IncidentMetrics
{
    /// <summary>
    /// Mean time to detection in minutes
    /// </summary>
    public decimal? MeanTimeToDetectionMinutes { get; set; }
    
    /// <summary>
    /// Mean time to acknowledgment in minutes
    /// </summary>
    public decimal? MeanTimeToAckMinutes { get; set; }
    
    /// <summary>
    /// Mean time to resolution in minutes
    /// </summary>
    public decimal? MeanTimeToResolutionMinutes { get; set; }
    
    /// <summary>
    /// Number of escalations that occurred
    /// </summary>
    public int EscalationCount { get; set; }
    
    /// <summary>
    /// Number of people involved in resolution
    /// </summary>
    public int PeopleInvolvedCount { get; set; }
    
    /// <summary>
    /// Total effort hours spent on resolution
    /// </summary>
    public decimal? ResolutionEffortHours { get; set; }
    
    /// <summary>
    /// Cost of the incident (estimated)
    /// </summary>
    public decimal? ResolutionCost { get; set; }
    
    /// <summary>
    /// Number of customer notifications sent
    /// </summary>
    public int CustomerNotificationsCount { get; set; }
    
    /// <summary>
    /// Number of internal notifications sent
    /// </summary>
    public int InternalNotificationsCount { get; set; }
}
