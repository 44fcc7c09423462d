using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Represents a distributed trace span for tracking end-to-end service execution flows.
    /// Based on OpenTelemetry standards with Dravonix-specific extensions.
    /// </summary>
    [DbCollection("trace_spans", DbNamingConvention.AsIs)]
    public class TraceSpan : BaseEntity
    {
        /// <summary>
        /// Unique identifier for the trace (same across all spans in a trace)
        /// </summary>
        public string TraceId { get; set; } = string.Empty;

        /// <summary>
        /// Unique identifier for this span within the trace
        /// </summary>
        public string SpanId { get; set; } = string.Empty;

        /// <summary>
        /// Parent span ID for building trace hierarchy (null for root spans)
        /// </summary>
        public string? ParentSpanId { get; set; }

        /// <summary>
        /// Name of the operation being traced (e.g., "ProcessOrder", "ValidateUser")
        /// </summary>
        public string OperationName { get; set; } = string.Empty;

        /// <summary>
        /// Service name generating this span
        /// </summary>
        public string ServiceName { get; set; } = string.Empty;

        /// <summary>
        /// Version of the service (for correlation with deployments)
        /// </summary>
        public string? ServiceVersion { get; set; }

        /// <summary>
        /// Start time of the operation (UTC)
        /// </summary>
        public DateTime StartTimeUtc { get; set; }

        /// <summary>
        /// End time of the operation (UTC), null if still running
        /// </summary>
        public DateTime? EndTimeUtc { get; set; }

        /// <summary>
        /// Duration in microseconds (calculated from StartTime and EndTime)
        /// </summary>
        public long? DurationMicroseconds { get; set; }

        /// <summary>
        /// Status of the span execution
        /// </summary>
        public TraceSpanStatus Status { get; set; } = TraceSpanStatus.Ok;

        /// <summary>
        /// Optional error message if span failed
        /// </summary>
        public string? ErrorMessage { get; set; }

        /// <summary>
        /// Stack trace if span failed with exception
        /// </summary>
        public string? StackTrace { get; set; }

        /// <summary>
        /// Attributes/tags for filtering and searching traces
        /// </summary>
        public Dictionary<string, object> Attributes { get; set; } = new();

        /// <summary>
        /// Span events (key milestones during execution)
        /// </summary>
        public List<TraceSpanEvent> Events { get; set; } = new();

        /// <summary>
        /// Resource attributes identifying the service/host
        /// </summary>
        public Dictionary<string, object> ResourceAttributes { get; set; } = new();

        /// <summary>
        /// Tenant identifier for multi-tenant environments
        /// </summary>
        public OElite.DbObjectId? TenantId { get; set; }

        /// <summary>
        /// Application identifier within the tenant
        /// </summary>
        public OElite.DbObjectId? ApplicationId { get; set; }

        /// <summary>
        /// Workflow identifier if trace is related to workflow execution
        /// </summary>
        public OElite.DbObjectId? WorkflowId { get; set; }

        /// <summary>
        /// Job identifier if trace is related to job execution
        /// </summary>
        public OElite.DbObjectId? JobId { get; set; }

        /// <summary>
        /// Process identifier if trace is related to process execution
        /// </summary>
        public OElite.DbObjectId? ProcessId { get; set; }

        /// <summary>
        /// User identifier if trace is associated with user action
        /// </summary>
        public OElite.DbObjectId? UserId { get; set; }

        /// <summary>
        /// Correlation ID for linking related traces across service boundaries
        /// </summary>
        public string? CorrelationId { get; set; }

        /// <summary>
        /// Business transaction identifier for end-to-end business process tracking
        /// </summary>
        public string? BusinessTransactionId { get; set; }

        /// <summary>
        /// Trace sampling rate (0.0 to 1.0) - percentage of traces captured
        /// </summary>
        public double SamplingRate { get; set; } = 1.0;

        /// <summary>
        /// Whether this span was sampled (captured) or dropped
        /// </summary>
        public bool Sampled { get; set; } = true;

        /// <summary>
        /// Instrumentation library that generated this span
        /// </summary>
        public InstrumentationLibrary? InstrumentationLibrary { get; set; }

        /// <summary>
        /// Performance metrics captured during span execution
        /// </summary>
        public TraceSpanMetrics? Metrics { get; set; }

        /// <summary>
        /// Data classification level for security and compliance
        /// </summary>
        public DataClassificationLevel DataClassification { get; set; } = DataClassificationLevel.Internal;

        /// <summary>
        /// Region where this span was generated
        /// </summary>
        public string? Region { get; set; }

        /// <summary>
        /// Environment where this span was generated (prod, staging, dev)
        /// </summary>
        public string? Environment { get; set; }
    }
}
