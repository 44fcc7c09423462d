using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Workflow performance metrics for monitoring and telemetry
    /// Tracks comprehensive performance indicators across workflow execution
    /// </summary>
    [DbCollection("workflow_metrics", DbNamingConvention.AsIs)]
    public class WorkflowMetrics : BaseEntity
    {
        /// <summary>
        /// Workflow unique identifier
        /// </summary>
        public OElite.DbObjectId WorkflowId { get; set; }

        /// <summary>
        /// Workflow name
        /// </summary>
        public string WorkflowName { get; set; } = string.Empty;

        /// <summary>
        /// Execution unique identifier
        /// </summary>
        public OElite.DbObjectId? ExecutionId { get; set; }

        /// <summary>
        /// Timestamp when metrics were collected (UTC)
        /// </summary>
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Time window duration in seconds for metric aggregation
        /// </summary>
        public int TimeWindowSeconds { get; set; } = 300; // 5 minutes default

        /// <summary>
        /// Current workflow state
        /// </summary>
        public string? CurrentState { get; set; }

        /// <summary>
        /// Start time of workflow execution (UTC)
        /// </summary>
        public DateTime? ExecutionStartTimeUtc { get; set; }

        /// <summary>
        /// End time of workflow execution (UTC)
        /// </summary>
        public DateTime? ExecutionEndTimeUtc { get; set; }

        /// <summary>
        /// Total duration of workflow execution in milliseconds
        /// </summary>
        public long? TotalDurationMs { get; set; }

        /// <summary>
        /// Performance metrics
        /// </summary>
        public WorkflowPerformanceMetrics Performance { get; set; } = new();

        /// <summary>
        /// Job metrics
        /// </summary>
        public WorkflowJobMetrics JobMetrics { get; set; } = new();

        /// <summary>
        /// Resource utilization metrics
        /// </summary>
        public ResourceUtilizationMetrics ResourceUtilization { get; set; } = new();

        /// <summary>
        /// Business impact metrics
        /// </summary>
        public BusinessMetrics BusinessMetrics { get; set; } = new();

        /// <summary>
        /// Quality metrics
        /// </summary>
        public WorkflowQualityMetrics QualityMetrics { get; set; } = new();

        /// <summary>
        /// Metric tags for categorization and filtering
        /// Keys: Environment, ServiceComponent, BusinessDomain, AlertCategory
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = new();

        /// <summary>
        /// Custom metric dimensions for specialized monitoring
        /// Example keys: AdaptiveTimeoutEnabled, ParallelProcessingCount, CacheHitRate
        /// </summary>
        public Dictionary<string, double> CustomMetrics { get; set; } = new();

        /// <summary>
        /// Tenant identifier
        /// </summary>
        public OElite.DbObjectId? TenantId { get; set; }

        /// <summary>
        /// Application identifier
        /// </summary>
        public OElite.DbObjectId? ApplicationId { get; set; }

        /// <summary>
        /// Deployment environment where metrics were collected
        /// </summary>
        public string? Environment { get; set; }

        /// <summary>
        /// Region where workflow was executed
        /// </summary>
        public string? Region { get; set; }

        /// <summary>
        /// Audit creation timestamp (UTC)
        /// </summary>
        public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Audit update timestamp (UTC)
        /// </summary>
        public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
    }

    /// <summary>
    /// Workflow performance timing and efficiency metrics
    /// </summary>
    public class WorkflowPerformanceMetrics
    {
        /// <summary>
        /// Total execution time in milliseconds
        /// </summary>
        public double TotalExecutionTimeMs { get; set; }

        /// <summary>
        /// Average job execution time
        /// </summary>
        public double? AverageJobDurationMs { get; set; }

        /// <summary>
        /// Maximum job duration observed
        /// </summary>
        public long? MaxDurationMs { get; set; }

        /// <summary>
        /// Minimum job duration observed
        /// </summary>
        public long? MinDurationMs { get; set; }

        /// <summary>
        /// 95th percentile duration
        /// </summary>
        public double? P95DurationMs { get; set; }

        /// <summary>
        /// 99th percentile duration
        /// </summary>
        public double? P99DurationMs { get; set; }

        /// <summary>
        /// Number of jobs executed per minute
        /// </summary>
        public double? ThroughputPerMinute { get; set; }

        /// <summary>
        /// Job success rate (0.0 to 1.0)
        /// </summary>
        public double JobExecutionSuccessRate { get; set; }

        /// <summary>
        /// Workflow completion rate (0.0 to 1.0)
        /// </summary>
        public double? CompletionRate { get; set; }

        /// <summary>
        /// Error rate (0.0 to 1.0)
        /// </summary>
        public double? ErrorRate { get; set; }

        /// <summary>
        /// Timeout rate (0.0 to 1.0)
        /// </summary>
        public double? TimeoutRate { get; set; }

        /// <summary>
        /// Number of state transitions during execution
        /// </summary>
        public int StateTransitionCount { get; set; }

        /// <summary>
        /// Number of workflow events logged
        /// </summary>
        public int EventCount { get; set; }

        /// <summary>
        /// Job retry rate
        /// </summary>
        public double? RetryRate { get; set; }

        /// <summary>
        /// Queue wait time before job execution
        /// </summary>
        public double? AverageQueueWaitMs { get; set; }

        /// <summary>
        /// Final workflow metrics snapshot
        /// </summary>
        public Dictionary<string, object>? FinalMetrics { get; set; } = new();
    }

    /// <summary>
    /// System resource utilization metrics
    /// </summary>
    public class ResourceUtilizationMetrics
    {
        /// <summary>
        /// Average CPU percentage used by workflow
        /// </summary>
        public double? AverageCpuPercent { get; set; }

        /// <summary>
        /// Peak CPU percentage reached
        /// </summary>
        public double? PeakCpuPercent { get; set; }

        /// <summary>
        /// Average memory usage in megabytes
        /// </summary>
        public double? AverageMemoryMb { get; set; }

        /// <summary>
        /// Peak memory usage reached
        /// </summary>
        public double? PeakMemoryMb { get; set; }

        /// <summary>
        /// Total database queries executed
        /// </summary>
        public int? DatabaseQueries { get; set; }

        /// <summary>
        /// Total HTTP requests made
        /// </summary>
        public int? HttpRequests { get; set; }

        /// <summary>
        /// Number of cache operations performed
        /// </summary>
        public int? CacheOperations { get; set; }

        /// <summary>
        /// Cache hit rate (0.0 to 1.0)
        /// </summary>
        public double? CacheHitRate { get; set; }

        /// <summary>
        /// Network I/O in bytes
        /// </summary>
        public long? NetworkIoBytes { get; set; }

        /// <summary>
        /// Disk I/O in bytes
        /// </summary>
        public long? DiskIoBytes { get; set; }
    }

    /// <summary>
    /// Business impact and value metrics
    /// </summary>
    public class BusinessMetrics
    {
        /// <summary>
        /// Revenue impact of the workflow execution
        /// </summary>
        public long? RevenueImpactCents { get; set; }

        /// <summary>
        /// Cost of execution
        /// </summary>
        public long? ExecutionCostCents { get; set; }

        /// <summary>
        /// Customer satisfaction impact score
        /// </summary>
        public int? CustomerSatisfactionScore { get; set; }

        /// <summary>
        /// SLA compliance percentage (0.0 to 100.0)
        /// </summary>
        public double? SlaCompliancePercent { get; set; }

        /// <summary>
        /// Process efficiency score
        /// </summary>
        public int? ProcessEfficiencyScore { get; set; }

        /// <summary>
        /// Number of business transactions processed
        /// </summary>
        public int? BusinessTransactionsProcessed { get; set; }

        /// <summary>
        /// Number of customers impacted
        /// </summary>
        public int? CustomersImpacted { get; set; }

        /// <summary>
        /// Business value delivered (based on configurable units)
        /// </summary>
        public double? BusinessValueDelivered { get; set; }
    }

    /// <summary>
    /// Workflow quality and reliability metrics
    /// </summary>
    public class WorkflowQualityMetrics
    {
        /// <summary>
        /// Data quality score (0-100)
        /// </summary>
        public int? DataQualityScore { get; set; }

        /// <summary>
        /// Code coverage percentage
        /// </summary>
        public double? CodeCoveragePercent { get; set; }

        /// <summary>
        /// Security compliance score
        /// </summary>
        public int? SecurityComplianceScore { get; set; }

        /// <summary>
        /// Performance score (0-100)
        /// </summary>
        public int? PerformanceScore { get; set; }

        /// <summary>
        /// Reliability score (0-100)
        /// </summary>
        public int? ReliabilityScore { get; set; }

        /// <summary>
        /// Maintainability score (0-100)
        /// </summary>
        public int? MaintainabilityScore { get; set; }

        /// <summary>
        /// Technical debt score (0-100)
        /// </summary>
        public int? TechnicalDebtScore { get; set; }
    }
}
