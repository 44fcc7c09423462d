using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Represents the result of a health check performed on a monitored service
/// </summary>
[DbCollection("health_check_results")]
public class HealthCheckResult : BaseEntity
{

    /// <summary>
    /// ID of the monitored service
    /// </summary>
    public DbObjectId ServiceId { get; set; }

    /// <summary>
    /// Embedded service details for the health check result
    /// </summary>
    [DenormalizedField("dravonix_monitored_services", "{ '_id': @ServiceId }", "#Id", null, null, null, DenormalizedValueExtractType.First, false)]
    public MonitoredService Service { get; set; } = null!;

    /// <summary>
    /// Region from which the check was performed
    /// </summary>
    public MonitoringRegion Region { get; set; }

    /// <summary>
    /// Overall result status
    /// </summary>
    public HealthCheckStatus Status { get; set; }

    /// <summary>
    /// Response time in milliseconds
    /// </summary>
    public long ResponseTimeMs { get; set; }

    /// <summary>
    /// Timestamp when the check was performed
    /// </summary>
    public DateTime CheckedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// DNS resolution time in milliseconds
    /// </summary>
    public long? DnsResolutionTimeMs { get; set; }

    /// <summary>
    /// TCP connection time in milliseconds
    /// </summary>
    public long? ConnectionTimeMs { get; set; }

    /// <summary>
    /// SSL/TLS handshake time in milliseconds
    /// </summary>
    public long? SslHandshakeTimeMs { get; set; }

    /// <summary>
    /// Time to first byte in milliseconds
    /// </summary>
    public long? TimeToFirstByteMs { get; set; }

    /// <summary>
    /// Total content download time in milliseconds
    /// </summary>
    public long? ContentDownloadTimeMs { get; set; }

    /// <summary>
    /// HTTP status code (for HTTP checks)
    /// </summary>
    public int? HttpStatusCode { get; set; }

    /// <summary>
    /// Response size in bytes
    /// </summary>
    public long? ResponseSizeBytes { get; set; }

    /// <summary>
    /// Response headers (JSON string)
    /// </summary>
    public string? ResponseHeaders { get; set; }

    /// <summary>
    /// Response content (truncated if too large)
    /// </summary>
    public string? ResponseContent { get; set; }

    /// <summary>
    /// Error message if check failed
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Detailed error information
    /// </summary>
    public string? ErrorDetails { get; set; }

    /// <summary>
    /// SSL certificate information (if HTTPS)
    /// </summary>
    public SslCertificateInfo? SslCertificateInfo { get; set; }

    /// <summary>
    /// IP address of the resolved host
    /// </summary>
    public string? ResolvedIpAddress { get; set; }

    /// <summary>
    /// Content validation results
    /// </summary>
    public ContentValidationResult? ContentValidation { get; set; }

    /// <summary>
    /// Performance metrics
    /// </summary>
    public PerformanceMetrics PerformanceMetrics { get; set; } = new();

    /// <summary>
    /// Check execution duration in milliseconds
    /// </summary>
    public long ExecutionDurationMs { get; set; }

    /// <summary>
    /// Executor instance ID
    /// </summary>
    public string? ExecutorId { get; set; }

    /// <summary>
    /// Retry attempt number (1 for first attempt)
    /// </summary>
    public int AttemptNumber { get; set; } = 1;

    /// <summary>
    /// Whether this is a retry of a previously failed check
    /// </summary>
    public bool IsRetry { get; set; }

    /// <summary>
    /// Redirect chain (if follow redirects is enabled)
    /// </summary>
    public List<string> RedirectChain { get; set; } = new();

    /// <summary>
    /// Additional metadata about the check
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = new();

    /// <summary>
    /// Check if the result indicates healthy status
    /// </summary>
    public bool IsHealthy => Status == HealthCheckStatus.Success;
    
    /// <summary>
    /// Reference to previous result
    /// </summary>
    public DbObjectId? PreviousResultId { get; set; }

    /// <summary>
    /// Status change from previous check
    /// </summary>
    public bool StatusChanged { get; set; }

    /// <summary>
    /// Associated tenant ID
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Associated application ID
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }

    /// <summary>
    /// Namespace 
    /// </summary>
    public string? Namespace { get; set; }
}
