using OElite;
using OElite.Common;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Jobs;

/// <summary>
/// Query parameters for filtering and paginating job results
/// </summary>
public class JobQuery : BaseQuery
{
    /// <summary>
    /// Filter by specific job ID
    /// </summary>
    public string? JobId { get; set; }
    
    /// <summary>
    /// Filter by job type
    /// </summary>
    public string? JobType { get; set; }
    
    /// <summary>
    /// Filter by job status
    /// </summary>
    public JobStatus? Status { get; set; }
    
    /// <summary>
    /// Filter by queue name
    /// </summary>
    public string? QueueName { get; set; }
    
    /// <summary>
    /// Filter by workflow ID
    /// </summary>
    public DbObjectId? WorkflowId { get; set; }
    
    /// <summary>
    /// Filter by parent job ID
    /// </summary>
    public DbObjectId? ParentJobId { get; set; }
    
    /// <summary>
    /// Filter by job priority
    /// </summary>
    public JobPriority? Priority { get; set; }
    
    /// <summary>
    /// Filter by creation date from (inclusive)
    /// </summary>
    public DateTime? CreatedOnUtcFrom { get; set; }
    
    /// <summary>
    /// Filter by creation date to (inclusive)
    /// </summary>
    public DateTime? CreatedOnUtcTo { get; set; }
    
    /// <summary>
    /// Search term to match against job ID, type, or name
    /// </summary>
    public string? SearchTerm { get; set; }
    
    /// <summary>
    /// Filter by tenant ID
    /// </summary>
    public string? OwnerTenantId { get; set; }
    
    /// <summary>
    /// Filter by application ID
    /// </summary>
    public string? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Filter by namespace
    /// </summary>
    public string? Namespace { get; set; }

    /// <summary>
    /// Filter by scheduled execution time (for retrieving jobs by next scheduled time)
    /// </summary>
    public DateTime? ScheduledTimeUtc { get; set; }
    
    /// <summary>
    /// Sort field name (default: CreatedOnUtc)
    /// </summary>
    public string SortBy { get; set; } = "CreatedOnUtc";
    
    /// <summary>
    /// Sort direction: 'asc' or 'desc' (default: desc)
    /// </summary>
    public string SortDirection { get; set; } = "desc";
}
