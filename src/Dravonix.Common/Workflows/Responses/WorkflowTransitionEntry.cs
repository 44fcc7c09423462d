namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Entry of a workflow's transition history
/// </summary>
public class WorkflowTransitionEntry
{
}
