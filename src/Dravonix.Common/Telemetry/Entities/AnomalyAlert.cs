using System;
using System.Collections.Generic;
using global::Newtonsoft.Json;
using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Anomaly alert entity with comprehensive context and investigation guidance
    /// </summary>
    [DbCollection("anomaly_alerts", DbNamingConvention.PascalCase)]
    public class AnomalyAlert : BaseEntity
    {
        /// <summary>
        /// Unique alert identifier
        /// </summary>
        public string AlertId { get; set; } = string.Empty;
        
        /// <summary>
        /// Anomaly type
        /// </summary>
        public AnomalyType AnomalyType { get; set; }
        
        /// <summary>
        /// Alert severity
        /// </summary>
        public AlertSeverity Severity { get; set; }
        
        /// <summary>
        /// Alert status
        /// </summary>
        public AlertStatus Status { get; set; }
        
        /// <summary>
        /// Alert title
        /// </summary>
        public string Title { get; set; } = string.Empty;
        
        /// <summary>
        /// Detailed description
        /// </summary>
        public string Description { get; set; } = string.Empty;
        
        /// <summary>
        /// Affected service name
        /// </summary>
        public string? AffectedService { get; set; }
        
        /// <summary>
        /// Related workflow ID
        /// </summary>
        public DbObjectId? WorkflowId { get; set; }
        
        /// <summary>
        /// Related job ID
        /// </summary>
        public DbObjectId? JobId { get; set; }
        
        /// <summary>
        /// Metric name that triggered the anomaly
        /// </summary>
        public string? MetricName { get; set; }
        
        /// <summary>
        /// Anomaly detection details
        /// </summary>
        public AnomalyDetectionDetails DetectionDetails { get; set; } = new();
        
        /// <summary>
        /// Time series data showing the anomaly
        /// </summary>
        public List<TimeSeriesDataPoint> TimeSeriesData { get; set; } = new();
        
        /// <summary>
        /// Model information
        /// </summary>
        public ModelInfo ModelInfo { get; set; } = new();
        
        /// <summary>
        /// Potential root causes
        /// </summary>
        public List<PotentialCause> PotentialCauses { get; set; } = new();
        
        /// <summary>
        /// Recommended actions
        /// </summary>
        public List<RecommendedAction> RecommendedActions { get; set; } = new();
        
        /// <summary>
        /// Business impact assessment
        /// </summary>
        public BusinessImpactAssessment BusinessImpact { get; set; } = new();
        
        /// <summary>
        /// Alert creation time
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
        
        /// <summary>
        /// Anomaly detection time
        /// </summary>
        public DateTime DetectedAt { get; set; } = DateTime.UtcNow;
        
        /// <summary>
        /// Alert acknowledgment time
        /// </summary>
        public DateTime? AcknowledgedAt { get; set; }
        
        /// <summary>
        /// Alert resolution time
        /// </summary>
        public DateTime? ResolvedAt { get; set; }
        
        /// <summary>
        /// User who acknowledged the alert
        /// </summary>
        public DbObjectId? AcknowledgedBy { get; set; }
        
        /// <summary>
        /// User who resolved the alert
        /// </summary>
        public DbObjectId? ResolvedBy { get; set; }
        
        /// <summary>
        /// Resolution notes
        /// </summary>
        public string? ResolutionNotes { get; set; }
        
        /// <summary>
        /// Notification channels notified
        /// </summary>
        public List<string> NotificationChannels { get; set; } = new();
        
        /// <summary>
        /// Escalation history
        /// </summary>
        public List<EscalationEvent> EscalationHistory { get; set; } = new();
        
        /// <summary>
        /// Related trace IDs
        /// </summary>
        public List<string> RelatedTraceIds { get; set; } = new();
        
        /// <summary>
        /// Related incident IDs
        /// </summary>
        public List<DbObjectId> RelatedIncidentIds { get; set; } = new();
        
        /// <summary>
        /// Tenant ID
        /// </summary>
        public DbObjectId? TenantId { get; set; }
        
        /// <summary>
        /// Application ID
        /// </summary>
        public DbObjectId? ApplicationId { get; set; }
        
        /// <summary>
        /// Environment
        /// </summary>
        public string? Environment { get; set; }
        
        /// <summary>
        /// Region
        /// </summary>
        public string? Region { get; set; }
        
        /// <summary>
        /// Alert tags
        /// </summary>
        public List<string> Tags { get; set; } = new();
        
        /// <summary>
        /// Additional metadata
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; } = new();
    }
}
