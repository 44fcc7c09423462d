/*
 * Defines the stored record of one running workflow instance in the workflows collection: its
 * current state name, status, JSON input and output, free-form context and metadata, retry and
 * timeout settings, links to parent, child and root workflows, received signals, state history,
 * job ids, and failure and progress fields. WorkflowId has a unique index, and Status with
 * CurrentState share a compound index for lookups by both. The two display names are denormalized
 * copies taken from the users and tenants collections through the owner ids. The class has no
 * behaviour of its own.
 */
using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows;

using OElite;

[DbCollection("workflows", DbNamingConvention.CamelCase)]
[DbIndex("idx_workflowId_unique", "WorkflowId", IsUnique = true)]
[DbIndex("idx_status_state", "Status", "CurrentState")]
[DbIndex("idx_createdOn", "CreatedOnUtc", Directions = new[] { -1 })]
public class DravonixWorkflow : BaseEntity
{
    public string WorkflowId { get; set; } = string.Empty; // Workflow identifier
    public string Name { get; set; } = string.Empty;
    public string Definition { get; set; } = string.Empty;
    public string Version { get; set; } = "1.0.0";
    // Starts as the literal "initial"; WorkflowConditionEvaluator's state checks look for this
    // string inside a condition's expression.
    public string CurrentState { get; set; } = "initial";
    public string Description { get; set; }

    // Status
    public WorkflowStatus Status { get; set; }

    // Enhanced properties for Jobs module compatibility
    public string HumanDescription { get; set; }
    public string CurrentApprovalGateId { get; set; }
    public string Input { get; set; } // JSON string
    public string Output { get; set; } // JSON string

    // Context
    public Dictionary<string, object> Context { get; set; } = new();

    // Metadata
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
    public DateTime? StartedOnUtc { get; set; }
    public DateTime? CompletedOnUtc { get; set; }

    // Configuration
    public int MaxRetries { get; set; } = 3;
    // Delay between retries, in seconds; TimeoutSeconds stays null when no timeout is set.
    public int RetryDelaySeconds { get; set; } = 60;
    public int? TimeoutSeconds { get; set; }

    // Tags for organization and querying
    public List<string> Tags { get; set; } = new();

    // Metadata
    public Dictionary<string, object> Metadata { get; set; } = new();

    // Application context
    public DbObjectId? OwnerTenantId { get; set; }
    public DbObjectId? OwnerApplicationId { get; set; }

    public string Namespace { get; set; }

    // Execution context
    public DbObjectId? OwnerUserId { get; set; }

    // Denormalized user display name for quick UI loading without separate lookups.
    [DenormalizedField("users", "displayName", "@OwnerUserId")]
    public string OwnerUserDisplayName { get; set; }

    // Denormalized tenant display name for index/list views.
    [DenormalizedField("tenants", "name", "@OwnerTenantId")]
    public string OwnerTenantName { get; set; }

    // Failure context
    public string ErrorMessage { get; set; }
    public string StackTrace { get; set; }
    public string CompensationReason { get; set; }
    public DateTime? CompensationStartedAtUtc { get; set; }

    // Child workflow support
    public DbObjectId? ParentWorkflowId { get; set; }
    // A parent lists its children here, while ParentWorkflowId and RootWorkflowId point upward
    // from a child.
    public List<DbObjectId> ChildWorkflowIds { get; set; } = new();
    public DbObjectId? RootWorkflowId { get; set; }

    // Signal support
    public List<WorkflowSignal> Signals { get; set; } = new();

    // State history
    public List<WorkflowStateTransition> StateHistory { get; set; } = new();

    // Job tracking
    public List<DbObjectId> JobIds { get; set; } = new();

    // Progress tracking
    public int Progress { get; set; }
    public string ProgressMessage { get; set; }

    // Performance metrics
    public long? ExecutionDurationMs { get; set; }
}

public class DravonixWorkflowCollection : BaseEntityCollection<DravonixWorkflow>
{
    public DravonixWorkflowCollection() : base()
    {
    }
}
