/*
 * Carries optional changes to a notification template. Every property is nullable, and
 * DataAnnotations pass null strings through StringLength, so an empty request validates.
 */
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Monitoring.Requests;

/// <summary>
/// Request for updating a notification template
/// </summary>
public class UpdateNotificationTemplateRequest
{
    [StringLength(200)]
    public string? Name { get; set; }

    [StringLength(1000)]
    public string? Description { get; set; }

    [StringLength(500)]
    public string? Subject { get; set; }

    public string? Body { get; set; }

    public string? HtmlBody { get; set; }

    public Dictionary<string, string>? Variables { get; set; }

    public Dictionary<string, string>? DefaultVariableValues { get; set; }

    /// <summary>
    /// Nullable so a request can leave the active flag unset, which is different from sending
    /// false.
    /// </summary>
    public bool? IsActive { get; set; }

    [StringLength(10)]
    public string? Language { get; set; }

    [StringLength(100)]
    public string? Category { get; set; }

    public List<string>? Tags { get; set; }
}
