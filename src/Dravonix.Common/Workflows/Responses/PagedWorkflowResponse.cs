namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for paginated workflow instances
/// </summary>
public class PagedWorkflowResponse
{
    /// <summary>
    /// List of workflow instances for the current page
    /// </summary>
    public List<DravonixWorkflow> Items { get; set; } = [];

    /// <summary>
    /// Total number of workflow instances
    /// </summary>
    public long TotalCount { get; set; }

    /// <summary>
    /// Current page number
    /// </summary>
    public int PageNumber { get; set; }

    /// <summary>
    /// Number of items per page
    /// </summary>
    public int PageSize { get; set; }

    /// <summary>
    /// Total number of pages
    /// </summary>
    public int TotalPages => (int)Math.Ceiling(TotalCount / (double)PageSize);

    /// <summary>
    /// Whether there is a next page
    /// </summary>
    public bool HasNextPage => PageNumber < TotalPages;

    /// <summary>
    /// Whether there is a previous page
    /// </summary>
    public bool HasPreviousPage => PageNumber > 1;

    /// <summary>
    /// Default constructor
    /// </summary>
    public PagedWorkflowResponse()
    {
        // Properties are already initialized inline
    }

    /// <summary>
    /// Constructor with items and pagination info
    /// </summary>
    public PagedWorkflowResponse(List<DravonixWorkflow> items, long totalCount, int pageNumber, int pageSize)
    {
        // A null list becomes empty, so Items is never null after this constructor.
        Items = items ?? [];
        TotalCount = totalCount;
        PageNumber = pageNumber;
        // TotalPages divides by PageSize, so it needs a positive value. For example, 45 items at
        // 20 per page give 3 pages, and HasNextPage is true on pages 1 and 2. With 0 items,
        // TotalPages is 0.
        PageSize = pageSize;
    }
}
