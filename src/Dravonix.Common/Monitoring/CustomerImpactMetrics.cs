using System.Collections.Generic;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Customer impact metrics for incidents
/// </summary>
public class CustomerImpactMetrics
{
    /// <summary>
    /// Number of customers affected
    /// </summary>
    public long? AffectedCustomersCount { get; set; }
    
    /// <summary>
    /// Customer segments affected
    /// </summary>
    public List<string> AffectedCustomerSegments { get; set; } = new();
    
    /// <summary>
    /// Customer complaints related to the incident
    /// </summary>
    public int? ComplaintsCount { get; set; }
    
    /// <summary>
    /// Customer support tickets created
    /// </summary>
    public int? SupportTicketsCount { get; set; }
    
    /// <summary>
    /// Impact severity distribution
    /// </summary>
    public Dictionary<string, long> ImpactSeverityDistribution { get; set; } = new();
    
    /// <summary>
    /// Service unavailability impact on customer operations
    /// </summary>
    public long? FailedRequestsCount { get; set; }
}
