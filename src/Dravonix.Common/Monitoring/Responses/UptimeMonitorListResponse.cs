using OElite;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for listing uptime monitors with pagination information
/// </summary>
public class UptimeMonitorListResponse
{
    /// <summary>
    /// Collection of monitor responses
    /// </summary>
    public List<UptimeMonitorResponse> Monitors { get; set; } = new();
    
    /// <summary>
    /// Total count of monitors available
    /// </summary>
    public int TotalCount { get; set; }
    
    /// <summary>
    /// Current page number
    /// </summary>
    public int PageNumber { get; set; }
    
    /// <summary>
    /// Page size used for pagination
    /// </summary>
    public int PageSize { get; set; }
    
    /// <summary>
    /// Initializes a new instance of UptimeMonitorListResponse
    /// </summary>
    /// <param name="monitors">Collection of monitor responses</param>
    /// <param name="totalCount">Total count of available monitors</param>
    /// <param name="pageNumber">Current page number</param>
    /// <param name="pageSize">Page size used</param>
    public UptimeMonitorListResponse(UptimeMonitorCollection monitors, int totalCount, int pageNumber, int pageSize)
    {
        // Each entity is wrapped in its own response, so the order of Monitors matches the order
        // of the collection.
        Monitors = monitors.Select(m => new UptimeMonitorResponse(m)).ToList();
        // TotalCount comes from the caller, not from Monitors.Count. For example, a last page may
        // hold 5 monitors while TotalCount reports 45 matches.
        TotalCount = totalCount;
        PageNumber = pageNumber;
        PageSize = pageSize;
    }
    
    /// <summary>
    /// Default constructor
    /// </summary>
    public UptimeMonitorListResponse()
    {
    }
}
