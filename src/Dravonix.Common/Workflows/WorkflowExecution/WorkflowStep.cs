namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Base of the steps of a workflow
/// </summary>
public class WorkflowStep
{
    /// <summary>
    /// Type of the step, set by each step's constructor
    /// </summary>
    public Enums.WorkflowStepType StepType { get; set; }
}
