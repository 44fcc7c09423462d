using System.ComponentModel.DataAnnotations;
using OElite;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request model for creating notification template
/// </summary>
public class CreateNotificationTemplateRequest
{
    /// <summary>
    /// Template name
    /// </summary>
    [Required]
    [StringLength(200)]
    public string Name { get; set; } = string.Empty;
    
    /// <summary>
    /// Template description
    /// </summary>
    [StringLength(1000)]
    public string? Description { get; set; }
    
    /// <summary>
    /// Channel type
    /// </summary>
    [Required]
    public NotificationChannelType ChannelType { get; set; }
    
    /// <summary>
    /// Trigger type
    /// </summary>
    [Required]
    public NotificationTrigger Trigger { get; set; }
    
    /// <summary>
    /// Subject line
    /// </summary>
    [Required]
    [StringLength(500)]
    public string Subject { get; set; } = string.Empty;
    
    /// <summary>
    /// Body content
    /// </summary>
    [Required]
    public string Body { get; set; } = string.Empty;
    
    /// <summary>
    /// HTML body content
    /// </summary>
    public string? HtmlBody { get; set; }
    
    /// <summary>
    /// Available template variables and their descriptions
    /// </summary>
    public Dictionary<string, string>? Variables { get; set; }
    
    /// <summary>
    /// Default values for common variables
    /// </summary>
    public Dictionary<string, string>? DefaultVariableValues { get; set; }
    
    /// <summary>
    /// Whether template is active
    /// </summary>
    public bool? IsActive { get; set; }
    
    /// <summary>
    /// Language/locale for this template
    /// </summary>
    [StringLength(10)]
    public string? Language { get; set; }
    
    /// <summary>
    /// Template category for organization
    /// </summary>
    [StringLength(100)]
    public string? Category { get; set; }
    
    /// <summary>
    /// Tags for categorization and searching
    /// </summary>
    public List<string>? Tags { get; set; }
}
