using System.Collections.Generic;

namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Task execution step
/// </summary>
public class TaskStep : WorkflowStep
{
    /// <summary>
    /// Type of task to execute
    /// </summary>
    public string TaskType { get; set; } = string.Empty;

    /// <summary>
    /// Parameters is kept as a raw string and is not parsed here. IsHumanTask and HumanTask are
    /// independent, so the flag can be true while HumanTask is null. In HumanTaskConfig,
    /// RequiredApprovers defaults to 1 and the timeout stays null unless set.
    /// </summary>
    public TaskStep()
    {
        // Fixed in the constructor; an object initializer assigning StepType would override it.
        StepType = Enums.WorkflowStepType.Task;
    }

    /// <summary>
    /// Task parameters
    /// </summary>
    public string? Parameters { get; set; }

    /// <summary>
    /// Variable name to store task result
    /// </summary>
    public string? ResultVariable { get; set; }

    /// <summary>
    /// Whether this is a human task requiring manual intervention
    /// </summary>
    public bool IsHumanTask { get; set; }

    /// <summary>
    /// Human task configuration
    /// </summary>
    public HumanTaskConfig? HumanTask { get; set; }
}

/// <summary>
/// Human task configuration for manual approval/review steps
/// </summary>
public class HumanTaskConfig
{
    /// <summary>
    /// Role or user required to perform the task
    /// </summary>
    public string? AssignedRole { get; set; }

    /// <summary>
    /// Specific user assigned to the task
    /// </summary>
    public string? AssignedUser { get; set; }

    /// <summary>
    /// Task description for the human performer
    /// </summary>
    public string? TaskDescription { get; set; }

    /// <summary>
    /// Form fields to capture data from the user
    /// </summary>
    public List<FormField> FormFields { get; set; } = new();

    /// <summary>
    /// Approval type for this task
    /// </summary>
    public Enums.ApprovalType ApprovalType { get; set; }

    /// <summary>
    /// Number of approvals required
    /// </summary>
    public int RequiredApprovers { get; set; } = 1;

    /// <summary>
    /// Timeout for task completion in seconds
    /// </summary>
    public int? ApprovalTimeoutSeconds { get; set; }

    /// <summary>
    /// Action to take if task times out
    /// </summary>
    public Enums.EscalationAction EscalationAction { get; set; }

    /// <summary>
    /// Target for escalation (role, user, or step ID)
    /// </summary>
    public string? EscalationTarget { get; set; }
}
