using OElite;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for a list of notification subscriptions with pagination
/// </summary>
public class NotificationSubscriptionListResponse
{
    /// <summary>
    /// List of notification subscriptions
    /// </summary>
    public List<NotificationSubscriptionResponse> Subscriptions { get; set; } = new();
    
    /// <summary>
    /// Total count of subscriptions matching the query
    /// </summary>
    public int TotalCount { get; set; }
    
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public NotificationSubscriptionListResponse()
    {
    }
}
