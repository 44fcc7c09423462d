using System;
using System.Collections.Generic;
using OElite.Common;
using Dravonix.Common.Processes.Enums;

namespace Dravonix.Common.Processes;

public class ProcessQuery : BaseQuery
{
    public ProcessType? ProcessType { get; set; }
    public ProcessStatus? Status { get; set; }
    public string? Name { get; set; }
    public string? ExecutablePath { get; set; }
    public List<string>? Tags { get; set; }

    // Relationship filters
    public string? ParentJobId { get; set; }
    /// <summary>
    /// The id filters are strings, while the entity stores DbObjectId, so they must be converted
    /// before matching.
    /// </summary>
    public string? ParentWorkflowId { get; set; }
    public string? ParentProcessId { get; set; }

    // Date range filters
    public DateTime? CreatedAfterUtc { get; set; }
    /// <summary>
    /// Together with CreatedAfterUtc this bounds CreatedOnUtc. Either bound may be left null.
    /// </summary>
    public DateTime? CreatedBeforeUtc { get; set; }

    // Ownership filters
    public string? OwnerTenantId { get; set; }
    /// <summary>
    /// Owner ids are strings here as well, unlike the entity's DbObjectId.
    /// </summary>
    public string? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Filter by namespace.
    /// </summary>
    public string? Namespace { get; set; }

    // Orphaned process filters
    /// <summary>
    /// Filter to only orphaned processes (no parent workflow or job).
    /// </summary>
    public bool? IsOrphaned { get; set; }
    
    /// <summary>
    /// Filter to only timed-out processes based on their resource limits.
    /// </summary>
    public bool? IsTimedOut { get; set; }
    
    /// <summary>
    /// Current time to use for timeout calculations (for testing purposes).
    /// </summary>
    public DateTime? CurrentTimeUtc { get; set; }
}
