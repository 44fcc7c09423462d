/*
 * Bundles what condition evaluation reads: the workflow instance, its definition, the start time
 * that time-based checks count from, named variables substituted into expressions, and lists of
 * events and actions.
 */
using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Provides context for workflow condition evaluation and execution
/// </summary>
public class WorkflowExecutionContext
{
    public DravonixWorkflow Workflow { get; set; }
    public WorkflowDefinition Definition { get; set; }
    public DateTime StartTime { get; set; }
    public Dictionary<string, object> Variables { get; set; } = new();
    public List<WorkflowEvent> Events { get; set; } = new();
    public List<WorkflowAction> Actions { get; set; } = new();
}
