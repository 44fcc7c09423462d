using System.Collections.Generic;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Assessment of the business impact of an incident
/// </summary>
public class BusinessImpactAssessment
{
    /// <summary>
    /// Revenue impact estimation (in dollars per hour)
    /// </summary>
    public decimal? RevenueImpact { get; set; }
    
    /// <summary>
    /// Currency for revenue impact
    /// </summary>
    public string? Currency { get; set; }
    
    /// <summary>
    /// Customer satisfaction impact (1-10 scale)
    /// </summary>
    public int? CustomerSatisfactionImpact { get; set; }
    
    /// <summary>
    /// Brand reputation impact (1-10 scale)
    /// </summary>
    public int? BrandReputationImpact { get; set; }
    
    /// <summary>
    /// Operational efficiency impact (1-10 scale)
    /// </summary>
    public int? OperationalEfficiencyImpact { get; set; }
    
    /// <summary>
    /// Business functions affected
    /// </summary>
    public List<string> AffectedBusinessFunctions { get; set; } = new();
    
    /// <summary>
    /// Geographic regions affected
    /// </summary>
    public List<string> AffectedRegions { get; set; } = new();
}
