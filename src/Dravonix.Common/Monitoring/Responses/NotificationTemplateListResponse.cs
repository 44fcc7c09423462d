using OElite;

namespace Dravonix.Common.Monitoring.Responses;

/// <summary>
/// Response model for a list of notification templates with pagination
/// </summary>
public class NotificationTemplateListResponse
{
    /// <summary>
    /// List of notification templates
    /// </summary>
    public List<NotificationTemplateResponse> Templates { get; set; } = new();
    
    /// <summary>
    /// Total count of templates matching the query
    /// </summary>
    public int TotalCount { get; set; }
    
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public NotificationTemplateListResponse()
    {
    }
}
