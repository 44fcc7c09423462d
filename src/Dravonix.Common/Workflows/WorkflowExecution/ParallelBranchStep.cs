using System.Collections.Generic;

namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Step that executes multiple branches in parallel
/// </summary>
public class ParallelBranchStep : WorkflowStep
{
    /// <summary>
    /// List of parallel branches to execute
    /// </summary>
    public List<ParallelBranch> Branches { get; set; } = new();

    /// <summary>
    /// How to handle join (waiting for branches to complete)
    /// </summary>
    public Enums.JoinStrategy JoinStrategy { get; set; }

    /// <summary>
    /// Minimum number of branches that must complete successfully
    /// </summary>
    public int? MinBranchesRequired { get; set; }

    /// <summary>
    /// Branches starts empty and MinBranchesRequired null; nothing here checks the minimum against
    /// Branches.Count.
    /// </summary>
    public ParallelBranchStep()
    {
        StepType = Enums.WorkflowStepType.Parallel;
    }
}
