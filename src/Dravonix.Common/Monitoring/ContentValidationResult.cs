using System.Collections.Generic;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Content validation result
/// </summary>
public class ContentValidationResult
{
    /// <summary>
    /// Whether expected content was found
    /// </summary>
    public bool ExpectedContentFound { get; set; }

    /// <summary>
    /// Whether content size is within limits
    /// </summary>
    public bool ContentSizeValid { get; set; } = true;

    /// <summary>
    /// Whether content type is expected
    /// </summary>
    public bool ContentTypeValid { get; set; } = true;

    /// <summary>
    /// Content validation errors
    /// </summary>
    public string? ValidationError { get; set; }

    /// <summary>
    /// Content analysis details
    /// </summary>
    public Dictionary<string, bool> CustomValidations { get; set; } = new();

    /// <summary>
    /// Expected content type
    /// </summary>
    public string? ExpectedContentType { get; set; }

    /// <summary>
    /// Actual content type received
    /// </summary>
    public string? ActualContentType { get; set; }

    /// <summary>
    /// Content encoding
    /// </summary>
    public string? ContentEncoding { get; set; }

    /// <summary>
    /// Content compression ratio
    /// </summary>
    public decimal? CompressionRatio { get; set; }
}
