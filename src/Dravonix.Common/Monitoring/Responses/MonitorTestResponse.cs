using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for monitor test operations
/// </summary>
public class MonitorTestResponse
{
    /// <summary>
    /// Whether the test was successful
    /// </summary>
    public bool Success { get; set; }
    
    /// <summary>
    /// Status result of the test
    /// </summary>
    public MonitorStatus Status { get; set; }
    
    /// <summary>
    /// Response time in milliseconds
    /// </summary>
    public long ResponseTimeMs { get; set; }
    
    /// <summary>
    /// Result message from the test
    /// </summary>
    public string Message { get; set; } = string.Empty;
    
    /// <summary>
    /// Error message if test failed
    /// </summary>
    public string? ErrorMessage { get; set; }
    
    /// <summary>
    /// HTTP status code if applicable
    /// </summary>
    public int? HttpStatusCode { get; set; }
    
    /// <summary>
    /// Timestamp when test was performed
    /// </summary>
    public DateTime TestedOnUtc { get; set; } = DateTime.UtcNow;
    
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public MonitorTestResponse()
    {
    }
}
