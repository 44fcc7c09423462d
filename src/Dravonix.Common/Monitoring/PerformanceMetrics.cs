using System.Collections.Generic;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Performance metrics for SLA calculation
/// </summary>
public class PerformanceMetrics
{
    /// <summary>
    /// Throughput in bytes per second (for transfers)
    /// </summary>
    public long? ThroughputBytesPerSecond { get; set; }

    /// <summary>
    /// Network latency in milliseconds
    /// </summary>
    public long? NetworkLatencyMs { get; set; }

    /// <summary>
    /// Server processing time in milliseconds
    /// </summary>
    public long? ServerProcessingTimeMs { get; set; }

    /// <summary>
    /// Transfer efficiency score (0-1)
    /// </summary>
    public decimal? TransferEfficiencyScore { get; set; }

    /// <summary>
    /// Performance grade (A, B, C, D, F)
    /// </summary>
    public string? PerformanceGrade { get; set; }

    /// <summary>
    /// CDN cache status
    /// </summary>
    public string? CdnCacheStatus { get; set; }

    /// <summary>
    /// Geographic distance in kilometers
    /// </summary>
    public int? GeographicDistanceKm { get; set; }

    /// <summary>
    /// Network hops count
    /// </summary>
    public int? NetworkHopsCount { get; set; }

    /// <summary>
    /// Quality metrics for different aspects
    /// </summary>
    public Dictionary<string, decimal> QualityMetrics { get; set; } = new();
}
