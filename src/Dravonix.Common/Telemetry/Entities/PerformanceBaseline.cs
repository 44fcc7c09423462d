using System;
using System.Collections.Generic;
using global::Newtonsoft.Json;
using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Performance baseline measurements for anomaly detection
    /// </summary>
    [DbCollection("performance_baselines", DbNamingConvention.PascalCase)]
    public class PerformanceBaseline : BaseEntity
    {
        /// <summary>
        /// Unique baseline identifier
        /// </summary>
        public string BaselineId { get; set; } = string.Empty;
        
        /// <summary>
        /// Metric name for this baseline
        /// </summary>
        public string MetricName { get; set; } = string.Empty;
        
        /// <summary>
        /// Service or operation name
        /// </summary>
        public string ServiceName { get; set; } = string.Empty;
        
        /// <summary>
        /// Operation name (job type, workflow step, etc.)
        /// </summary>
        public string? OperationName { get; set; }
        
        /// <summary>
        /// Time period the baseline covers
        /// </summary>
        public BaselineTimeRange TimeRange { get; set; } = new();
        
        /// <summary>
        /// Statistical measurements
        /// </summary>
        public BaselineStatistics Statistics { get; set; } = new();
        
        /// <summary>
        /// Seasonal patterns detected
        /// </summary>
        public SeasonalPatterns SeasonalPatterns { get; set; } = new();
        
        /// <summary>
        /// Calculation period used for baseline
        /// </summary>
        public BaselineCalculationPeriod CalculationPeriod { get; set; }
        
        /// <summary>
        /// Baseline quality indicators
        /// </summary>
        public BaselineQualityIndicators QualityIndicators { get; set; } = new();
        
        /// <summary>
        /// Confidence intervals
        /// </summary>
        public ConfidenceIntervals ConfidenceIntervals { get; set; } = new();
        
        /// <summary>
        /// Data points used to calculate baseline
        /// </summary>
        public List<BaselineDataPoint> DataPoints { get; set; } = new();
        
        /// <summary>
        /// Outliers detected during baseline calculation
        /// </summary>
        public List<BaselineDataPoint> Outliers { get; set; } = new();
        
        /// <summary>
        /// Baseline creation timestamp
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
        
        /// <summary>
        /// When this baseline was last updated
        /// </summary>
        public DateTime LastUpdatedAt { get; set; } = DateTime.UtcNow;
        
        /// <summary>
        /// Next scheduled update time
        /// </summary>
        public DateTime? NextUpdateAt { get; set; }
        
        /// <summary>
        /// Whether this baseline is active
        /// </summary>
        public bool IsActive { get; set; } = true;
        
        /// <summary>
        /// Baseline version number
        /// </summary>
        public int Version { get; set; } = 1;
        
        /// <summary>
        /// Previous baseline version for comparison
        /// </summary>
        public DbObjectId? PreviousBaselineId { get; set; }
        
        /// <summary>
        /// Valid until timestamp
        /// </summary>
        public DateTime? ValidUntil { get; set; }
        
        /// <summary>
        /// Tenant ID this baseline belongs to
        /// </summary>
        public DbObjectId? TenantId { get; set; }
        
        /// <summary>
        /// Application ID this baseline belongs to
        /// </summary>
        public DbObjectId? ApplicationId { get; set; }
        
        /// <summary>
        /// Environment this baseline applies to
        /// </summary>
        public string? Environment { get; set; }
        
        /// <summary>
        /// Region this baseline applies to
        /// </summary>
        public string? Region { get; set; }
        
        /// <summary>
        /// Additional tags for categorization
        /// </summary>
        public List<string> Tags { get; set; } = new();
        
        /// <summary>
        /// Additional metadata
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; } = new();
    }

    /// <summary>
    /// Baseline quality indicators
    /// </summary>
    public class BaselineQualityIndicators
    {
        /// <summary>
        /// Data completeness percentage (0.0-1.0)
        /// </summary>
        public double DataCompleteness { get; set; }
        
        /// <summary>
        /// Data consistency score (0.0-1.0)
        /// </summary>
        public double ConsistencyScore { get; set; }
        
        /// <summary>
        /// Statistical stability score (0.0-1.0)
        /// </summary>
        public double StabilityScore { get; set; }
        
        /// <summary>
        /// Confidence in baseline accuracy (0.0-1.0)
        /// </summary>
        public double ReliabilityScore { get; set; }
        
        /// <summary>
        /// Statistical significance test result
        /// </summary>
        public double StatisticalSignificance { get; set; }
        
        /// <summary>
        /// Number of outliers detected
        /// </summary>
        public int OutlierCount { get; set; }
        
        /// <summary>
        /// Outlier percentage
        /// </summary>
        public double OutlierPercentage { get; set; }
        
        /// <summary>
        /// Quality issues detected
        /// </summary>
        public List<string> QualityIssues { get; set; } = new();
        
        /// <summary>
        /// Quality grade (A, B, C, D, F)
        /// </summary>
        public string QualityGrade { get; set; } = "C";
    }

    /// <summary>
    /// Confidence intervals for statistical analysis
    /// </summary>
    public class ConfidenceIntervals
    {
        /// <summary>
        /// 90% confidence interval lower bound
        /// </summary>
        public double Confidence90Lower { get; set; }
        
        /// <summary>
        /// 90% confidence interval upper bound
        /// </summary>
        public double Confidence90Upper { get; set; }
        
        /// <summary>
        /// 95% confidence interval lower bound
        /// </summary>
        public double Confidence95Lower { get; set; }
        
        /// <summary>
        /// 95% confidence interval upper bound
        /// </summary>
        public double Confidence95Upper { get; set; }
        
        /// <summary>
        /// 99% confidence interval lower bound
        /// </summary>
        public double Confidence99Lower { get; set; }
        
        /// <summary>
        /// 99% confidence interval upper bound
        /// </summary>
        public double Confidence99Upper { get; set; }
        
        /// <summary>
        /// Prediction interval lower bound (for next value prediction)
        /// </summary>
        public double PredictionLower { get; set; }
        
        /// <summary>
        /// Prediction interval upper bound (for next value prediction)
        /// </summary>
        public double PredictionUpper { get; set; }
    }
}
