using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// SLA configuration for a monitored service
/// </summary>
public class SlaConfiguration
{
    /// <summary>
    /// SLA configuration name
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Target uptime percentage (e.g., 99.9%)
    /// </summary>
    public decimal TargetUptimePercentage { get; set; } = 99.9m;

    /// <summary>
    /// Warning threshold percentage
    /// </summary>
    public decimal WarningThreshold { get; set; } = 99.5m;

    /// <summary>
    /// SLA calculation period in days
    /// </summary>
    public int CalculationPeriodDays { get; set; } = 30;

    /// <summary>
    /// Service ID this SLA applies to
    /// </summary>
    public DbObjectId ServiceId { get; set; }
    
    /// <summary>
    /// Business hours configuration
    /// </summary>
    public string BusinessHours { get; set; }

    /// <summary>
    /// Whether to exclude maintenance periods from SLA calculations
    /// </summary>
    public bool ExcludeMaintenancePeriods { get; set; } = true;

    /// <summary>
    /// Whether to enable automatic SLA monitoring
    /// </summary>
    public bool IsEnabled { get; set; } = true;

    /// <summary>
    /// Whether to create incidents when SLA is breached
    /// </summary>
    public bool AutoCreateIncidentOnBreach { get; set; } = true;
}
