namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow parsing results
/// </summary>
public class WorkflowParseResponse
{
    /// <summary>
    /// Whether parsing was successful
    /// </summary>
    public bool Success { get; set; }

    /// <summary>
    /// Parsed workflow definition (if successful)
    /// </summary>
    public WorkflowDefinitionResponse? Definition { get; set; }

    /// <summary>
    /// Validation results
    /// </summary>
    public WorkflowValidationResponse Validation { get; set; } = new();

    /// <summary>
    /// Parsing error message (if failed)
    /// </summary>
    public string? ErrorMessage { get; set; }
}
