using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Represents a comprehensive trace of workflow execution with detailed metrics and timing
    /// </summary>
    [DbCollection("workflow_traces", DbNamingConvention.AsIs)]
    public class WorkflowExecutionTrace : BaseEntity
    {
        /// <summary>
        /// Workflow trace identifier
        /// </summary>
        public string TraceId { get; set; } = string.Empty;

        /// <summary>
        /// Workflow information
        /// </summary>
        public WorkflowInfo WorkflowInfo { get; set; } = new();

        /// <summary>
        /// Chronological timeline of workflow execution events
        /// </summary>
        public List<ExecutionTimelineEntry> Timeline { get; set; } = new();

        /// <summary>
        /// History of state transitions during execution
        /// </summary>
        public List<StateTransitionEntry> StateTransitions { get; set; } = new();

        /// <summary>
        /// Detailed execution traces for individual jobs
        /// </summary>
        public List<JobExecutionEntry> JobExecutions { get; set; } = new();

        /// <summary>
        /// Events that occurred during workflow execution
        /// </summary>
        public List<WorkflowEventEntry> Events { get; set; } = new();

        /// <summary>
        /// Error information if execution failed
        /// </summary>
        public WorkflowErrorInfo? ErrorInfo { get; set; }

        /// <summary>
        /// Performance metrics and analysis
        /// </summary>
        public WorkflowPerformanceMetrics PerformanceMetrics { get; set; } = new();

        /// <summary>
        /// Business impact assessment
        /// </summary>
        public BusinessImpactAssessment? BusinessImpact { get; set; }

        /// <summary>
        /// Timestamp when trace was created
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Timestamp when trace was last updated
        /// </summary>
        public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Tenant identifier
        /// </summary>
        public OElite.DbObjectId? TenantId { get; set; }

        /// <summary>
        /// Application identifier
        /// </summary>
        public OElite.DbObjectId? ApplicationId { get; set; }

        /// <summary>
        /// Audit creation timestamp (UTC)
        /// </summary>
        public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Audit update timestamp (UTC)
        /// </summary>
        public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Execution information for performance analysis
        /// </summary>
        public WorkflowExecutionInfo ExecutionInfo { get; set; } = new();
    }
}
