using System;
using System.Collections.Generic;
using global::Newtonsoft.Json;
using OElite;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Configuration entity for telemetry collection and monitoring settings
    /// </summary>
    [DbCollection("observability_configs", DbNamingConvention.PascalCase)]
    public class ObservabilityConfiguration : BaseEntity
    {
        /// <summary>
        /// Configuration name
        /// </summary>
        public string ConfigName { get; set; } = string.Empty;
        
        /// <summary>
        /// Configuration description
        /// </summary>
        public string? Description { get; set; }
        
        /// <summary>
        /// Configuration scope
        /// </summary>
        public Enum.ConfigurationScope Scope { get; set; } = Enum.ConfigurationScope.Tenant;
        
        /// <summary>
        /// Tenant ID for tenant-specific configs
        /// </summary>
        public DbObjectId? TenantId { get; set; }
        
        /// <summary>
        /// Application ID for app-specific configs
        /// </summary>
        public DbObjectId? ApplicationId { get; set; }
        
        /// <summary>
        /// Service name for service-specific configs
        /// </summary>
        public string? ServiceName { get; set; }
        
        /// <summary>
        /// Workflow ID for workflow-specific configs
        /// </summary>
        public DbObjectId? WorkflowId { get; set; }
        
        /// <summary>
        /// Telemetry collection settings
        /// </summary>
        public TelemetryCollectionConfig TelemetryConfig { get; set; } = new();
        
        /// <summary>
        /// Tracing configuration
        /// </summary>
        public TracingConfig TracingConfig { get; set; } = new();
        
        /// <summary>
        /// Metrics configuration
        /// </summary>
        public MetricsConfig MetricsConfig { get; set; } = new();
        
        /// <summary>
        /// Logging configuration
        /// </summary>
        public LoggingConfig LoggingConfig { get; set; } = new();
        
        /// <summary>
        /// Alerting configuration
        /// </summary>
        public AlertingConfig AlertingConfig { get; set; } = new();
        
        /// <summary>
        /// Anomaly detection configuration
        /// </summary>
        public AnomalyDetectionConfig AnomalyDetectionConfig { get; set; } = new();
        
        /// <summary>
        /// Data retention policies
        /// </summary>
        public DataRetentionPolicies DataRetentionPolicies { get; set; } = new();
        
        /// <summary>
        /// Performance monitoring settings
        /// </summary>
        public PerformanceMonitoringConfig PerformanceMonitoring { get; set; } = new();
        
        /// <summary>
        /// Security and privacy settings
        /// </summary>
        public SecurityConfig SecurityConfig { get; set; } = new();
        
        /// <summary>
        /// Dashboard configuration
        /// </summary>
        public DashboardConfig DashboardConfig { get; set; } = new();
        
        /// <summary>
        /// Integration settings
        /// </summary>
        public IntegrationSettings IntegrationSettings { get; set; } = new();
        
        /// <summary>
        /// Configuration version
        /// </summary>
        public int Version { get; set; } = 1;
        
        /// <summary>
        /// Is configuration active
        /// </summary>
        public bool IsActive { get; set; } = true;
        
        /// <summary>
        /// Configuration created timestamp
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
        
        /// <summary>
        /// Last modified timestamp
        /// </summary>
        public DateTime LastModifiedAt { get; set; } = DateTime.UtcNow;
        
        /// <summary>
        /// Created by user ID
        /// </summary>
        public DbObjectId? CreatedBy { get; set; }
        
        /// <summary>
        /// Last modified by user ID
        /// </summary>
        public DbObjectId? LastModifiedBy { get; set; }
        
        /// <summary>
        /// Configuration history for change tracking
        /// </summary>
        public List<ConfigurationChange> ChangeHistory { get; set; } = new();
        
        /// <summary>
        /// Configuration tags
        /// </summary>
        public List<string> Tags { get; set; } = new();
        
        /// <summary>
        /// Additional metadata
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; } = new();
    }
}
