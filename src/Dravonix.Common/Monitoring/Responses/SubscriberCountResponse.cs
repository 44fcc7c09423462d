using OElite;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for subscriber count information
/// </summary>
public class SubscriberCountResponse
{
    /// <summary>
    /// Status page ID
    /// </summary>
    public string StatusPageId { get; set; } = string.Empty;
    
    /// <summary>
    /// Total number of active subscribers
    /// </summary>
    public long SubscriberCount { get; set; }
    
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public SubscriberCountResponse()
    {
    }
}
