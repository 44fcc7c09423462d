using System;
using System.Collections.Generic;
using OElite;

namespace Dravonix.Common.Namespaces;

/// <summary>
/// Namespace entity representing a logical scope for organizing workflows, tasks, and processes.
/// Used for resource isolation, monitoring, and management.
/// </summary>
[DbCollection("namespaces")]
[DbIndex("idx_application_namespace", nameof(OwnerApplicationId), nameof(NamespaceId), IsUnique = true)]
[DbIndex("idx_application", nameof(OwnerApplicationId))]
[DbIndex("idx_tenant", nameof(OwnerTenantId))]
[DbIndex("idx_created", [nameof(CreatedOnUtc)], Directions = [-1])]
[DbShardKey(new[] { "Region", "OwnerTenantId", "OwnerApplicationId" }, IncludeRegion = true, RegionStrategy = default)]
public class DravonixNamespace : BaseEntity
{
    /// <summary>
    /// Owner tenant ID that owns this namespace.
    /// </summary>
    public DbObjectId OwnerTenantId { get; set; } = DbObjectId.Empty;
    
    /// <summary>
    /// Owner application ID that owns this namespace.
    /// </summary>
    public DbObjectId OwnerApplicationId { get; set; } = DbObjectId.Empty;
    
    /// <summary>
    /// Unique namespace identifier within an application (e.g., "Crm_Dev", "Crm_Test", "Crm_Prod").
    /// </summary>
    public string NamespaceId { get; set; } = string.Empty;
    
    /// <summary>
    /// Human-readable name for the namespace.
    /// </summary>
    public string Name { get; set; } = string.Empty;
    
    /// <summary>
    /// Namespace status (Active, Archived).
    /// </summary>
    public NamespaceStatus Status { get; set; } = NamespaceStatus.Active;
    
    /// <summary>
    /// Tags for categorization and filtering (e.g., ["production", "eu-region"]).
    /// </summary>
    public List<string> Tags { get; set; } = new();
    
    /// <summary>
    /// Namespace-level configuration (JSON).
    /// </summary>
    public string? Configuration { get; set; }
    
    /// <summary>
    /// Custom metadata for the namespace.
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = new();
    
    /// <summary>
    /// Timestamp when the namespace was created.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;
    
    /// <summary>
    /// Timestamp when the namespace was last updated.
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
    
    /// <summary>
    /// Description of the namespace and its purpose.
    /// </summary>
    public string? Description { get; set; }
    
    // ========== Namespace Management Properties ==========
    
    /// <summary>
    /// Resource quotas and limits for this namespace.
    /// </summary>
    public NamespaceQuotas? Quotas { get; set; }
    
    /// <summary>
    /// Queue-specific configuration for this namespace.
    /// </summary>
    public NamespaceQueueConfig? QueueConfig { get; set; }
    
    /// <summary>
    /// Storage configuration for this namespace.
    /// </summary>
    public NamespaceStorageConfig? StorageConfig { get; set; }
}

/// <summary>
/// Namespace status enumeration.
/// </summary>
public enum NamespaceStatus
{
    /// <summary>
    /// Numbering starts at 1, so the zero value of NamespaceStatus is not a named member. An
    /// uninitialized status reads as 0 rather than Active, so the entity's initializer sets Active
    /// explicitly.
    /// </summary>
    Active = 1,
    /// <summary>
    /// Any code that orders or range-compares status values depends on Inactive staying between
    /// Active and Archived.
    /// </summary>
    Inactive = 2,
    /// <summary>
    /// If statuses are stored as numbers, renumbering or reusing these values changes the meaning
    /// of stored namespaces. Give new members new numbers.
    /// </summary>
    Archived = 3
}

/// <summary>
/// Resource quotas and limits for a namespace.
/// </summary>
public class NamespaceQuotas
{
    /// <summary>
    /// Maximum workflows allowed per hour in this namespace.
    /// </summary>
    public int MaxWorkflowsPerHour { get; set; } = 100;
    
    /// <summary>
    /// Maximum jobs allowed per hour in this namespace.
    /// </summary>
    public int MaxJobsPerHour { get; set; } = 1000;
    
    /// <summary>
    /// Maximum storage in bytes for this namespace.
    /// </summary>
    public long MaxStorageBytes { get; set; } = 100 * 1024 * 1024; // 100MB default
    
    /// <summary>
    /// Maximum concurrent jobs allowed in this namespace.
    /// </summary>
    public int MaxConcurrentJobs { get; set; } = 10;
}
