using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Result of an uptime check
/// </summary>
[DbCollection("uptime_check_results", OElite.DbNamingConvention.SnakeCase)]
public class UptimeCheckResult : BaseEntity
{
    /// <summary>
    /// Monitor ID this check belongs to
    /// </summary>
    public DbObjectId MonitorId { get; set; }
    
    /// <summary>
    /// Check status
    /// </summary>
    public HealthCheckStatus Status { get; set; }
    
    /// <summary>
    /// Response time in milliseconds
    /// </summary>
    public long ResponseTimeMs { get; set; }
    
    /// <summary>
    /// HTTP status code (if applicable)
    /// </summary>
    public int? HttpStatusCode { get; set; }
    
    /// <summary>
    /// Error message (if check failed)
    /// </summary>
    public string? ErrorMessage { get; set; }
    
    /// <summary>
    /// Timestamp when the check was performed
    /// </summary>
    public DateTime CheckedAtUtc { get; set; } = DateTime.UtcNow;
    
    /// <summary>
    /// Additional check details
    /// </summary>
    public Dictionary<string, object> Details { get; set; } = new();
    
    /// <summary>
    /// Tenant that owns this check result
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }
    
    /// <summary>
    /// Application that owns this check result
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Each default reads the clock separately when the object is constructed. A new result can
    /// therefore show the two values a few ticks apart. Nothing here refreshes UpdatedOnUtc on
    /// later changes.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// This is the typed collection of check results, with no members of its own.
/// </summary>
public class UptimeCheckResultCollection : BaseEntityCollection<UptimeCheckResult>
{
}
