using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Component within a status page
/// </summary>
public class StatusPageComponent
{
    /// <summary>
    /// Unique identifier for the component
    /// </summary>
    public string ComponentId { get; set; } = string.Empty;
    
    /// <summary>
    /// Display name
    /// </summary>
    public string Name { get; set; } = string.Empty;
    
    /// <summary>
    /// Description
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Current status
    /// </summary>
    public ComponentStatus Status { get; set; } = ComponentStatus.Operational;
    
    /// <summary>
    /// Parent component ID for hierarchical structure
    /// </summary>
    public string? ParentComponentId { get; set; }
    
    /// <summary>
    /// Display order within group
    /// </summary>
    public int DisplayOrder { get; set; }
    
    /// <summary>
    /// Service IDs this component represents
    /// </summary>
    public List<DbObjectId> ServiceIds { get; set; } = new();
    
    /// <summary>
    /// Whether this component should be displayed publicly
    /// </summary>
    public bool IsVisible { get; set; } = true;
    
    /// <summary>
    /// Whether to show uptime percentage
    /// </summary>
    public bool ShowUptimePercentage { get; set; } = true;
    
    /// <summary>
    /// Whether to show response time metrics
    /// </summary>
    public bool ShowResponseTime { get; set; } = true;
    
    /// <summary>
    /// Component configuration
    /// </summary>
    public Dictionary<string, object> Configuration { get; set; } = new();
}
