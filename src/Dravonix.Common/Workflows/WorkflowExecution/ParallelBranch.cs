namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Branch of a parallel step
/// </summary>
public class ParallelBranch
{
}
