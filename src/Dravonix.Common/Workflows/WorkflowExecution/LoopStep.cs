using System.Collections.Generic;

namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Step that executes a loop (for, while, or foreach)
/// </summary>
public class LoopStep : WorkflowStep
{
    /// <summary>
    /// Type of loop to execute
    /// </summary>
    public Enums.LoopType LoopType { get; set; }

    /// <summary>
    /// Steps to execute in the loop body
    /// </summary>
    public List<WorkflowStep> Body { get; set; } = new();

    /// <summary>
    /// Collection variable for foreach loops
    /// </summary>
    public string? CollectionVariable { get; set; }

    /// <summary>
    /// Item variable name for foreach loops
    /// </summary>
    public string? ItemVariable { get; set; }

    /// <summary>
    /// Index variable name for for/foreach loops
    /// </summary>
    public string? IndexVariable { get; set; }

    /// <summary>
    /// Condition for while loops
    /// </summary>
    public WorkflowCondition? WhileCondition { get; set; }

    /// <summary>
    /// Maximum number of iterations (safety limit)
    /// </summary>
    public int? MaxIterations { get; set; }

    /// <summary>
    /// Whether to execute iterations in parallel
    /// </summary>
    public bool ParallelIterations { get; set; }

    /// <summary>
    /// Condition to break out of the loop
    /// </summary>
    public WorkflowCondition? BreakCondition { get; set; }

    /// <summary>
    /// Condition to continue to next iteration
    /// </summary>
    public WorkflowCondition? ContinueCondition { get; set; }

    /// <summary>
    /// Nothing here validates the loop fields against LoopType. The foreach, while, break and
    /// continue fields are all optional, and MaxIterations stays null by default.
    /// </summary>
    public LoopStep()
    {
        // Set in the constructor, so an object initializer that assigns StepType overrides it.
        StepType = Enums.WorkflowStepType.Loop;
    }
}
