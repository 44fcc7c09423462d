using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Service dependency relationship
    /// </summary>
    [DbCollection("service_dependencies", DbNamingConvention.AsIs)]
    public class ServiceDependency : BaseEntity
    {
        /// <summary>
        /// Source service name
        /// </summary>
        public string SourceService { get; set; } = string.Empty;

        /// <summary>
        /// Target service name
        /// </summary>
        public string TargetService { get; set; } = string.Empty;

        /// <summary>
        /// Dependency type
        /// </summary>
        public ServiceDependencyType DependencyType { get; set; }

        /// <summary>
        /// Operation or endpoint being called
        /// </summary>
        public string? Operation { get; set; }

        /// <summary>
        /// Communication protocol
        /// </summary>
        public string? Protocol { get; set; }

        /// <summary>
        /// Target endpoint, e.g., an endpoint url
        /// </summary>
        public string? Endpoint { get; set; }

        /// <summary>
        /// Whether dependency is critical for service operation
        /// </summary>
        public bool IsCritical { get; set; } = false;

        /// <summary>
        /// Dependency strength (how tightly coupled)
        /// </summary>
        public DependencyStrength Strength { get; set; } = DependencyStrength.Medium;

        /// <summary>
        /// Health status of the dependency
        /// </summary>
        public Enum.DependencyHealthStatus HealthStatus { get; set; }

        /// <summary>
        /// Last health check timestamp
        /// </summary>
        public DateTime? LastHealthCheckAt { get; set; }

        /// <summary>
        /// First discovered timestamp
        /// </summary>
        public DateTime DiscoveredAt { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Last observed timestamp
        /// </summary>
        public DateTime LastObservedAt { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Number of times observed
        /// </summary>
        public long ObservationCount { get; set; } = 1;

        /// <summary>
        /// Performance metrics for this dependency
        /// </summary>
        public DependencyPerformanceMetrics PerformanceMetrics { get; set; } = new();

        /// <summary>
        /// SLA requirements for the dependency
        /// </summary>
        public DependencySlaRequirements? SlaRequirements { get; set; }

        /// <summary>
        /// Circuit breaker configuration
        /// </summary>
        public CircuitBreakerConfig? CircuitBreakerConfig { get; set; }

        /// <summary>
        /// Additional metadata
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; } = new();

        /// <summary>
        /// Security classification
        /// </summary>
        public SecurityClassification SecurityClassification { get; set; } = SecurityClassification.Internal;

        /// <summary>
        /// Compliance requirements
        /// </summary>
        public List<string> ComplianceRequirements { get; set; } = new();

        /// <summary>
        /// Tenant identifier
        /// </summary>
        public OElite.DbObjectId? TenantId { get; set; }

        /// <summary>
        /// Application identifier
        /// </summary>
        public OElite.DbObjectId? ApplicationId { get; set; }

        /// <summary>
        /// Deployment environment
        /// </summary>
        public string? Environment { get; set; }

        /// <summary>
        /// Region where dependency is located
        /// </summary>
        public string? Region { get; set; }
    }
}
