namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow validation results
/// </summary>
public class WorkflowValidationResponse
{
}
