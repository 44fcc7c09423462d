namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Form field of a human task
/// </summary>
public class FormField
{
}
