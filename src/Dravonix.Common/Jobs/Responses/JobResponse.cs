/*
 * Turns DravonixJob entities into summaries whose status and priority are strings, and wraps a
 * page of them. PagedJobResponse maps each job through JobResponse and works out the page count
 * and navigation flags from the counts passed in.
 */
namespace Dravonix.Common.Jobs.Responses;

/// <summary>
/// Response for Dravonix job
/// </summary>
public class JobResponse
{
    public string? Id { get; set; }
    public string? JobId { get; set; }
    public string? JobType { get; set; }
    public string? Status { get; set; }
    public string? Priority { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }

    public JobResponse(DravonixJob job)
    {
        Id = job.Id.ToString();
        JobId = job.JobId;
        JobType = job.JobType;
        Status = job.Status.ToString();
        Priority = job.Priority.ToString();
        CreatedOnUtc = job.CreatedOnUtc;
        UpdatedOnUtc = job.UpdatedOnUtc;
    }
}

/// <summary>
/// Paginated job response
/// </summary>
public class PagedJobResponse
{
    public List<JobResponse> Items { get; set; }
    public long TotalCount { get; set; }
    public int PageNumber { get; set; }
    public int PageSize { get; set; }
    /// <summary>
    /// Rounds up: 45 items at a page size of 20 give 2.25, so 3 pages. A page size of 0 or less
    /// gives 0 instead of dividing by zero.
    /// </summary>
    public int TotalPages => PageSize > 0 
        ? (int)Math.Ceiling((double)TotalCount / PageSize) 
        : 0;
    /// <summary>
    /// PageNumber counts from 1: page 3 of 3 has no next page, and page 1 has no previous page.
    /// </summary>
    public bool HasNextPage => PageNumber < TotalPages;
    public bool HasPreviousPage => PageNumber > 1;

    public PagedJobResponse(List<DravonixJob> jobs, long totalCount, int pageNumber, int pageSize)
    {
        Items = jobs.Select(j => new JobResponse(j)).ToList();
        TotalCount = totalCount;
        PageNumber = pageNumber;
        PageSize = pageSize;
    }
}
