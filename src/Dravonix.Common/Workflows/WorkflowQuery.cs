using Dravonix.Common.Workflows.Enums;
using OElite.Common;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Query parameters for workflow execution queries
/// </summary>
public class WorkflowQuery : BaseQuery
{
    /// <summary>
    /// Filter by workflow status
    /// </summary>
    public WorkflowStatus? Status { get; set; }

    /// <summary>
    /// Filter by workflow name
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Filter by current state
    /// </summary>
    public string? CurrentState { get; set; }

    /// <summary>
    /// Filter by tags
    /// </summary>
    public List<string>? Tags { get; set; }

    /// <summary>
    /// Filter by created after date
    /// </summary>
    public DateTime? CreatedAfterUtc { get; set; }

    /// <summary>
    /// Filter by created before date
    /// </summary>
    public DateTime? CreatedBeforeUtc { get; set; }

    /// <summary>
    /// Filter by owner tenant ID
    /// </summary>
    public string? OwnerTenantId { get; set; }

    /// <summary>
    /// Filter by owner application ID
    /// </summary>
    public string? OwnerApplicationId { get; set; }

    /// <summary>
    /// Filter by namespace
    /// </summary>
    public string? Namespace { get; set; }

    /// <summary>
    /// Filter by workflow definition ID
    /// </summary>
    public string? WorkflowDefinitionId { get; set; }

    /// <summary>
    /// Sort field
    /// </summary>
    public string? SortBy { get; set; }

    /// <summary>
    /// Sort direction (asc/desc)
    /// </summary>
    public string? SortDirection { get; set; }
}
