/*
 * Stores a versioned workflow template in workflowDefinitions, kept unique both by
 * WorkflowDefinitionId and by the pair WorkflowType plus Version. It can describe the flow as a
 * state machine (InitialState, FinalStates, States, Transitions), as an event form (Events, Jobs,
 * Triggers), as a Steps list, or as raw Definition JSON. WorkflowDefinitionParser fills only
 * Description, States, Transitions, Events, Jobs and Triggers; every other field keeps its
 * default.
 */
using Dravonix.Common.Workflows.WorkflowExecution;
using OElite;

namespace Dravonix.Common.Workflows;

[DbCollection("workflowDefinitions", DbNamingConvention.CamelCase)]
[DbIndex("idx_definition_id_unique", "WorkflowDefinitionId", IsUnique = true)]
[DbIndex("idx_workflow_type_version", "WorkflowType", "Version", IsUnique = true)]
[DbIndex("idx_workflow_type", "WorkflowType")]
[DbIndex("idx_category", "Category")]
[DbIndex("idx_created", "CreatedOnUtc", Directions = new[] { -1 })]
[DbIndex("idx_tenant", "OwnerTenantId")]
[DbIndex("idx_application", "OwnerApplicationId")]
[DbIndex("idx_namespace", "Namespace")]
public class WorkflowDefinition : BaseEntity
{
    public string WorkflowDefinitionId { get; set; } = string.Empty; // Business identifier
    public string WorkflowType { get; set; } = string.Empty;
    // Part of the unique type-and-version index, so two definitions may not share both values.
    public string Version { get; set; } = "1.0.0";
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; }
    public string Category { get; set; }
    public string Definition { get; set; } = string.Empty; // JSON definition
    public string InputSchema { get; set; } // JSON schema
    public string OutputSchema { get; set; } // JSON schema
    // IsLatest and IsActive start true on every new instance, including each one the parser
    // builds.
    public bool IsLatest { get; set; } = true;
    public bool IsActive { get; set; } = true;

    // Basic metadata
    public DbObjectId? OwnerTenantId { get; set; }
    public DbObjectId? OwnerApplicationId { get; set; }
    public string Namespace { get; set; }
    public string CreatedBy { get; set; }
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
    public DateTime? LastUsedOnUtc { get; set; }
    public int UsageCount { get; set; }

    // Tags and metadata
    public List<string> Tags { get; set; } = new();
    public Dictionary<string, object> Metadata { get; set; } = new();

    // Workflow structure (original format)
    public string InitialState { get; set; } = string.Empty;
    public List<string> FinalStates { get; set; } = new();
    // Keyed by state name; entries from the parser are keyed by the words after "is", joined with
    // underscores.
    public Dictionary<string, WorkflowStateDefinition> States { get; set; } = new();
    public List<WorkflowTransition> Transitions { get; set; } = new();

    // Enhanced trigger format
    public Dictionary<string, WorkflowEventDefinition> Events { get; set; } = new();
    public Dictionary<string, WorkflowJobDefinition> Jobs { get; set; } = new();
    public List<WorkflowTrigger> Triggers { get; set; } = new();
    public string Trigger { get; set; } // Human-readable trigger description

    public List<WorkflowStep> Steps { get; set; } = new();
}

public class WorkflowDefinitionCollection : BaseEntityCollection<WorkflowDefinition>
{
    public WorkflowDefinitionCollection() : base()
    {
    }
}
