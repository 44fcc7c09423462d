using System.Collections.Generic;

namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Step that executes conditional branches (if/elseif/else or switch/case)
/// </summary>
public class ConditionalBranchStep : WorkflowStep
{
    /// <summary>
    /// List of if/elseif branches to evaluate in order
    /// </summary>
    public List<IfElseBranch> IfElseBranches { get; set; } = new();

    /// <summary>
    /// List of switch cases for switch/case logic
    /// </summary>
    public List<SwitchCase> SwitchCases { get; set; } = new();

    /// <summary>
    /// Default branch if no conditions match (else branch)
    /// </summary>
    public WorkflowStep? DefaultBranch { get; set; }

    /// <summary>
    /// Type of conditional branching
    /// </summary>
    public Enums.BranchType BranchType { get; set; }

    /// <summary>
    /// Expression for switch cases (evaluates to match against case values)
    /// </summary>
    public string? SwitchVariable { get; set; }

    /// <summary>
    /// Both IfElseBranches and SwitchCases start empty, and nothing here ties either list to
    /// BranchType. Nothing checks that DefaultBranch and an IsElse branch or an IsDefault case are
    /// not set together.
    /// </summary>
    public ConditionalBranchStep()
    {
        // Fixes StepType so callers need not set it; an object initializer runs after this
        // constructor and can still overwrite it.
        StepType = Enums.WorkflowStepType.Conditional;
    }
}

/// <summary>
/// If/elseif branch definition
/// </summary>
public class IfElseBranch
{
    /// <summary>
    /// Condition that must be met to execute this branch
    /// </summary>
    public WorkflowCondition Condition { get; set; } = new();

    /// <summary>
    /// Steps to execute if condition is met
    /// </summary>
    public List<WorkflowStep> Steps { get; set; } = new();

    /// <summary>
    /// Whether this is an else branch (executed when no other conditions match)
    /// </summary>
    public bool IsElse { get; set; }
}

/// <summary>
/// Switch/case branch definition
/// </summary>
public class SwitchCase
{
    /// <summary>
    /// Value to match against switch variable
    /// </summary>
    public string Value { get; set; } = string.Empty;

    /// <summary>
    /// Steps to execute if value matches
    /// </summary>
    public List<WorkflowStep> Steps { get; set; } = new();

    /// <summary>
    /// Whether this is the default case
    /// </summary>
    public bool IsDefault { get; set; }
}
