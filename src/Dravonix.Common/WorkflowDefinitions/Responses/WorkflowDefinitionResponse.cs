using Dravonix.Common.Workflows;
using Dravonix.Common.Workflows.Responses;

namespace Dravonix.Common.WorkflowDefinitions.Responses;

/// <summary>
/// Response object for workflow definition entity
/// </summary>
public class WorkflowDefinitionResponse
{
    /// <summary>
    /// Database ID
    /// </summary>
    public string Id { get; set; } = string.Empty;

    /// <summary>
    /// Unique workflow definition identifier
    /// </summary>
    public string WorkflowDefinitionId { get; set; } = string.Empty;

    /// <summary>
    /// Workflow type/class name
    /// </summary>
    public string WorkflowType { get; set; } = string.Empty;

    /// <summary>
    /// Human-readable name
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Detailed description
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Category for organization
    /// </summary>
    public string? Category { get; set; }

    /// <summary>
    /// Version identifier
    /// </summary>
    public string Version { get; set; } = string.Empty;

    /// <summary>
    /// JSON definition of the workflow
    /// </summary>
    public string Definition { get; set; } = string.Empty;

    /// <summary>
    /// JSON schema for workflow input
    /// </summary>
    public string? InputSchema { get; set; }

    /// <summary>
    /// JSON schema for workflow output
    /// </summary>
    public string? OutputSchema { get; set; }

    /// <summary>
    /// Whether this is the latest version
    /// </summary>
    public bool IsLatest { get; set; }

    /// <summary>
    /// Whether this definition is active
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// Tags for categorization
    /// </summary>
    public List<string> Tags { get; set; } = [];

    /// <summary>
    /// Metadata for the workflow definition
    /// </summary>
    public Dictionary<string, object?> Metadata { get; set; } = [];

    /// <summary>
    /// Who created this workflow definition
    /// </summary>
    public string CreatedBy { get; set; } = string.Empty;

    /// <summary>
    /// When this workflow definition was created
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }

    /// <summary>
    /// When this workflow definition was last updated
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; }

    /// <summary>
    /// Last time this definition was used
    /// </summary>
    public DateTime? LastUsedOnUtc { get; set; }

    /// <summary>
    /// Number of times this definition has been used
    /// </summary>
    public int UsageCount { get; set; }

    /// <summary>
    /// Owner tenant ID
    /// </summary>
    public string? OwnerTenantId { get; set; }

    /// <summary>
    /// Owner application ID
    /// </summary>
    public string? OwnerApplicationId { get; set; }

    /// <summary>
    /// Namespace within the application
    /// </summary>
    public string? Namespace { get; set; }

    /// <summary>
    /// Workflow definition structure (initial state)
    /// </summary>
    public string InitialState { get; set; } = string.Empty;

    /// <summary>
    /// Workflow definition structure (final states)
    /// </summary>
    public List<string> FinalStates { get; set; } = [];

    /// <summary>
    /// Workflow definition structure (states)
    /// </summary>
    public Dictionary<string, WorkflowStateDefinition> States { get; set; } = [];

    /// <summary>
    /// Workflow definition structure (transitions)
    /// </summary>
    public List<WorkflowTransition> Transitions { get; set; } = [];

    /// <summary>
    /// Workflow definition structure (events)
    /// </summary>
    public Dictionary<string, WorkflowEventDefinition> Events { get; set; } = [];

    /// <summary>
    /// Workflow definition structure (jobs)
    /// </summary>
    public Dictionary<string, WorkflowJobDefinition> Jobs { get; set; } = [];

    /// <summary>
    /// Workflow definition structure (triggers)
    /// </summary>
    public List<WorkflowTrigger> Triggers { get; set; } = [];

    /// <summary>
    /// Default constructor
    /// </summary>
    public WorkflowDefinitionResponse()
    {
    }

    /// <summary>
    /// Constructor from WorkflowDefinition
    /// </summary>
    public WorkflowDefinitionResponse(WorkflowDefinition definition)
    {
        // The definition must not be null, because this first member access would throw. Id is
        // stored as its string form so the response carries plain strings rather than the database
        // id type.
        Id = definition.Id.ToString();
        WorkflowDefinitionId = definition.WorkflowDefinitionId;
        WorkflowType = definition.WorkflowType;
        Name = definition.Name;
        Description = definition.Description;
        Category = definition.Category;
        Version = definition.Version;
        // The raw JSON Definition is passed through unchanged alongside the structured fields
        // below. Nothing here checks that the two agree.
        Definition = definition.Definition;
        InputSchema = definition.InputSchema;
        OutputSchema = definition.OutputSchema;
        IsLatest = definition.IsLatest;
        IsActive = definition.IsActive;
        // Tags, Metadata and the structure collections below are assigned by reference, not
        // copied. Changing them on the response changes the source definition too. A null source
        // collection replaces the empty default with null.
        Tags = definition.Tags;
        Metadata = definition.Metadata;
        CreatedBy = definition.CreatedBy;
        CreatedOnUtc = definition.CreatedOnUtc;
        UpdatedOnUtc = definition.UpdatedOnUtc;
        LastUsedOnUtc = definition.LastUsedOnUtc;
        UsageCount = definition.UsageCount;
        // The null-conditional keeps a missing owner as null rather than an empty string, so
        // clients can tell "no owner" from an owner id.
        OwnerTenantId = definition.OwnerTenantId?.ToString();
        OwnerApplicationId = definition.OwnerApplicationId?.ToString();
        Namespace = definition.Namespace;
        InitialState = definition.InitialState;
        FinalStates = definition.FinalStates;
        States = definition.States;
        Transitions = definition.Transitions;
        Events = definition.Events;
        Jobs = definition.Jobs;
        Triggers = definition.Triggers;
    }
}
