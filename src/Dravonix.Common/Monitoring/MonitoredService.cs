using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Represents a service endpoint to be monitored for health and availability
/// </summary>
[DbCollection("monitored_services")]
public class MonitoredService : BaseEntity
{
    /// <summary>
    /// Human-readable unique identifier for the monitored service
    /// </summary>
    public string ServiceId { get; set; } = string.Empty;

    /// <summary>
    /// Name of the service for display purposes
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// URL or endpoint to check
    /// </summary>
    public string Url { get; set; } = string.Empty;

    /// <summary>
    /// Optional description
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Type of health check to perform
    /// </summary>
    public HealthCheckType HealthCheckType { get; set; } = HealthCheckType.Http;

    /// <summary>
    /// Check interval in seconds
    /// </summary>
    public int CheckIntervalSeconds { get; set; } = 30;

    /// <summary>
    /// Request timeout in seconds
    /// </summary>
    public int TimeoutSeconds { get; set; } = 30;

    /// <summary>
    /// Number of retries before marking as failed
    /// </summary>
    public int RetryCount { get; set; } = 3;

    /// <summary>
    /// Delay between retries in seconds
    /// </summary>
    public int RetryDelaySeconds { get; set; } = 5;

    /// <summary>
    /// Expected HTTP status codes (comma-separated for multiple values)
    /// </summary>
    public string ExpectedStatusCodes { get; set; } = "200,201,202,204";

    /// <summary>
    /// Expected content/response body pattern (optional)
    /// </summary>
    public string? ExpectedContent { get; set; }

    /// <summary>
    /// Whether to verify SSL certificates
    /// </summary>
    public bool CheckSslCertificate { get; set; } = true;

    /// <summary>
    /// Whether to follow redirects
    /// </summary>
    public bool FollowRedirects { get; set; } = true;

    /// <summary>
    /// Whether to verify SSL certificates
    /// </summary>
    public bool VerifySslCertificate { get; set; } = true;

    /// <summary>
    /// Regions to monitor from
    /// </summary>
    public List<MonitoringRegion> EnabledRegions { get; set; } = new()
        { MonitoringRegion.UsEast1, MonitoringRegion.EuWest1, MonitoringRegion.ApSoutheast1 };

    /// <summary>
    /// Request headers to include in the check
    /// </summary>
    public string? RequestHeaders { get; set; }

    /// <summary>
    /// Request body for POST/PUT checks
    /// </summary>
    public string? RequestBody { get; set; }

    /// <summary>
    /// Authentication credentials (encrypted)
    /// </summary>
    public string? Authentication { get; set; }

    /// <summary>
    /// Tags for categorization
    /// </summary>
    public List<string> Tags { get; set; } = new();

    /// <summary>
    /// Additional metadata
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = new();

    /// <summary>
    /// Whether the monitor is enabled
    /// </summary>
    public bool IsEnabled { get; set; } = true;

    /// <summary>
    /// Current status of the service
    /// </summary>
    public ServiceStatus Status { get; set; }

    /// <summary>
    /// Whether the service is currently in maintenance mode
    /// </summary>
    public bool IsInMaintenance { get; set; }

    /// <summary>
    /// Maintenance mode start time
    /// </summary>
    public DateTime? MaintenanceStartUtc { get; set; }

    /// <summary>
    /// Maintenance mode end time
    /// </summary>
    public DateTime? MaintenanceEndUtc { get; set; }

    /// <summary>
    /// Maintenance mode notes
    /// </summary>
    public string? MaintenanceNotes { get; set; }

    /// <summary>
    /// Last check timestamp
    /// </summary>
    public DateTime? LastCheckedUtc { get; set; }

    /// <summary>
    /// Last successful check timestamp
    /// </summary>
    public DateTime? LastSuccessUtc { get; set; }

    /// <summary>
    /// Last failed check timestamp
    /// </summary>
    public DateTime? LastFailureUtc { get; set; }

    /// <summary>
    /// Uptime percentage over the last 30 days
    /// </summary>
    public decimal UptimePercentage { get; set; }

    /// <summary>
    /// Average response time in milliseconds
    /// </summary>
    public decimal AverageResponseTimeMs { get; set; }

    /// <summary>
    /// Current incident ID if the service is down
    /// </summary>
    public DbObjectId? CurrentIncidentId { get; set; }

    /// <summary>
    /// Total downtime in minutes over the last 30 days
    /// </summary>
    public int TotalDowntimeMinutes { get; set; }

    /// <summary>
    /// Consecutive failure count
    /// </summary>
    public int ConsecutiveFailureCount { get; set; }

    /// <summary>
    /// When this monitor was created
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// When this monitor was last updated
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
    
    /// <summary>
    /// SLA configuration for this service
    /// </summary>
    public List<SlaConfiguration> SlaConfigurations { get; set; } = new();
    
    /// <summary>
    /// Notification rules for this service
    /// </summary>
    public List<NotificationRule> NotificationRules { get; set; } = new();
    
    /// <summary>
    /// Associated status page IDs
    /// </summary>
    public List<DbObjectId> StatusPageIds { get; set; } = new();

    /// <summary>
    /// Associated tenant ID
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Associated application ID
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }

    /// <summary>
    /// Namespace the service belongs to, kept next to OwnerTenantId and OwnerApplicationId. It has
    /// no default, so it stays null until assigned. Code that groups or filters services by
    /// namespace must handle null as its own case, not as an empty name. HealthCheckResult has its
    /// own Namespace field next to the same two owner IDs. The two are separate properties, so they
    /// can differ if only one of them is written.
    /// </summary>
    public string? Namespace { get; set; }

    /// <summary>
    /// User who owns this monitor. It is nullable with no default, so a service created without an
    /// owner user keeps null. Of the owned entities shown, only MonitoredService has this field.
    /// NotificationChannel and HealthCheckResult record tenant and application owners but no user.
    /// Any per-user scoping therefore applies to the service itself and cannot be read from its
    /// results or channels without going through the service.
    /// </summary>
    public DbObjectId? OwnerUserId { get; set; }
}
