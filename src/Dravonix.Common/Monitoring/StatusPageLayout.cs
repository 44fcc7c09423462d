namespace Dravonix.Common.Monitoring;

/// <summary>
/// Layout configuration for status page
/// </summary>
public class StatusPageLayout
{
    /// <summary>
    /// Layout template name
    /// </summary>
    public string Template { get; set; } = "default";
    
    /// <summary>
    /// Whether to show header
    /// </summary>
    public bool ShowHeader { get; set; } = true;
    
    /// <summary>
    /// Whether to show footer
    /// </summary>
    public bool ShowFooter { get; set; } = true;
    
    /// <summary>
    /// Whether to show overall status summary
    /// </summary>
    public bool ShowOverallStatus { get; set; } = true;
    
    /// <summary>
    /// Whether to show "Powered by" branding
    /// </summary>
    public bool ShowPoweredBy { get; set; } = true;
    
    /// <summary>
    /// Whether to show subscription options
    /// </summary>
    public bool ShowSubscription { get; set; } = true;
    
    /// <summary>
    /// Component display style (list, tree, cards)
    /// </summary>
    public string ComponentDisplayStyle { get; set; } = "list";
    
    /// <summary>
    /// Incident display style (timeline, list, feed)
    /// </summary>
    public string IncidentDisplayStyle { get; set; } = "timeline";
    
    /// <summary>
    /// Metrics display style (charts, numbers, bars)
    /// </summary>
    public string MetricsDisplayStyle { get; set; } = "charts";
}
