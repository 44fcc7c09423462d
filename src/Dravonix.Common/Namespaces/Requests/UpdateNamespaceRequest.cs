using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Namespaces.Requests;

/// <summary>
/// Request model for updating an existing namespace
/// </summary>
public class UpdateNamespaceRequest
{
    /// <summary>
    /// Namespace name (optional)
    /// </summary>
    [StringLength(100, MinimumLength = 1)]
    public string? Name { get; set; }
    
    /// <summary>
    /// Namespace description (optional)
    /// </summary>
    [StringLength(500)]
    public string? Description { get; set; }
    
    /// <summary>
    /// Namespace status (optional)
    /// </summary>
    public NamespaceStatus? Status { get; set; }
    
    /// <summary>
    /// Configuration JSON (optional)
    /// </summary>
    public string? Configuration { get; set; }
    
    /// <summary>
    /// Tags (optional)
    /// </summary>
    public List<string>? Tags { get; set; }
    
    /// <summary>
    /// Additional metadata (optional)
    /// </summary>
    public Dictionary<string, object>? Metadata { get; set; }
}
