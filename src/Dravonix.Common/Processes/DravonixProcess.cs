using OElite;
using Dravonix.Common.Processes.Enums;

namespace Dravonix.Common.Processes;

/// <summary>
/// ProcessId is unique across the collection by index. Per-job status lookups use the compound
/// index on ParentJobId then Status, which also serves ParentJobId-only filters.
/// </summary>
[DbCollection("processes")]
[DbIndex("idx_processId_unique", [nameof(ProcessId)], IsUnique = true)]
[DbIndex("idx_status", [nameof(Status)])]
[DbIndex("idx_parentJob_status", [nameof(ParentJobId), nameof(Status)])]
[DbIndex("idx_parentProcess", [nameof(ParentProcessId)])]
public class DravonixProcess : BaseEntity
{
    // Primary identifier - sequential process ID
    public string ProcessId { get; set; } = string.Empty;

    // Process details
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public ProcessType ProcessType { get; set; } = ProcessType.InternalTask;
    /// <summary>
    /// Status has no initializer, so it starts at the enum's zero value, unlike ProcessType, which
    /// defaults to InternalTask.
    /// </summary>
    public ProcessStatus Status { get; set; }

    // OS Integration
    public int? OsProcessId { get; set; }
    public string ExecutablePath { get; set; } = string.Empty;
    public string? WorkingDirectory { get; set; }
    /// <summary>
    /// Initialized empty, so callers can add entries without a null check.
    /// </summary>
    public Dictionary<string, string> EnvironmentVariables { get; set; } = new();

    // Task-specific properties (for internal tasks)
    public string? TaskId { get; set; }
    public string? TaskType { get; set; }
    public string? TaskParameters { get; set; }
    public string? Arguments { get; set; }

    // Lifecycle
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
    /// <summary>
    /// These stay null until the process starts or exits, so an unstarted process has neither
    /// timestamp.
    /// </summary>
    public DateTime? StartedOnUtc { get; set; }
    public DateTime? ExitedOnUtc { get; set; }
    public int? ExitCode { get; set; }

    // Resource tracking
    public long? ExecutionDurationMs { get; set; }
    public long? MemoryUsageBytes { get; set; }
    public double? CpuUsagePercent { get; set; }

    // Relationships
    public DbObjectId? ParentJobId { get; set; }

    // Denormalized job name for search and display optimization
    [DenormalizedField("dravonix_jobs", "name", "@ParentJobId")]
    public string? ParentJobName { get; set; }

    /// <summary>
    /// ParentWorkflowName is denormalized from dravonix_workflows through this id, so the two must
    /// change together.
    /// </summary>
    public DbObjectId? ParentWorkflowId { get; set; }

    // Denormalized workflow name for search and display optimization  
    [DenormalizedField("dravonix_workflows", "name", "@ParentWorkflowId")]
    public string? ParentWorkflowName { get; set; }
    /// <summary>
    /// ParentProcessId and ChildProcessIds record the same link from both ends. Update both or they
    /// disagree.
    /// </summary>
    public DbObjectId? ParentProcessId { get; set; }
    public List<DbObjectId> ChildProcessIds { get; set; } = new();

    // Output/Logs
    public string? StandardOutput { get; set; }
    public string? StandardError { get; set; }

    // Resource management
    public int RestartCount { get; set; } = 0;
    /// <summary>
    /// With RestartCount starting at 0, the default allows three restarts.
    /// </summary>
    public int MaxRestarts { get; set; } = 3;
    public string? HealthCheckUrl { get; set; }
    public DateTime? LastHealthCheckUtc { get; set; }
    /// <summary>
    /// Null means no health result yet, which is distinct from false.
    /// </summary>
    public bool? IsHealthy { get; set; }
    public string? ProcessPriority { get; set; }

    // Workflow execution context
    public Dictionary<string, object> Variables { get; set; } = new();
    public Dictionary<string, string> ParallelBranches { get; set; } = new();
    public Dictionary<string, int> LoopIterations { get; set; } = new();
    public Dictionary<string, string> HumanTaskApprovals { get; set; } = new();
    public List<string> CompensationStack { get; set; } = new();

    // Current step tracking
    public string? CurrentStepId { get; set; }
    public List<StepExecutionRecord> StepExecutionHistory { get; set; } = new();

    // Timeout and SLA tracking
    public DateTime? DeadlineUtc { get; set; }

    // Ownership and tenancy
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Denormalized tenant name for display purposes.
    /// </summary>
    [DenormalizedField("tenants", "name", "@OwnerTenantId")]
    public string? OwnerTenantName { get; set; }
    
    public DbObjectId? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Namespace that scopes this orphaned process.
    /// </summary>
    public string? Namespace { get; set; }
    
    /// <summary>
    /// OwnerUserDisplayName is denormalized from users.displayName through this id.
    /// </summary>
    public DbObjectId? OwnerUserId { get; set; }
    
    /// <summary>
    /// Denormalized user display name for display purposes.
    /// </summary>
    [DenormalizedField("users", "displayName", "@OwnerUserId")]
    public string? OwnerUserDisplayName { get; set; }

    // Error information
    public string? ErrorMessage { get; set; }

    // Approval configuration (for HumanTask execution)
    public bool IsWaitingForApproval { get; set; }
    public string? CurrentApprovalTaskId { get; set; }

    // Background service tracking
    public DateTime? LastResourceCheckUtc { get; set; }

    // Tags and metadata
    public List<string> Tags { get; set; } = new();
    public Dictionary<string, object> Metadata { get; set; } = new();
}

/// <summary>
/// Adds nothing to the base collection type.
/// </summary>
public class DravonixProcessCollection : BaseEntityCollection<DravonixProcess>
{
}
