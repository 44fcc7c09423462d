/*
 * Snapshot returned for one debugger step: current state, context and available actions must be
 * set, while breakpoints, call stack and next transition may stay null.
 */
using System.Collections.Generic;
using OElite;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Debug step response
/// </summary>
public class DebugStepResponse
{
    public required DbObjectId WorkflowId { get; set; }
    public required string CurrentState { get; set; }
    public required WorkflowExecutionContext ExecutionContext { get; set; }
    public required List<string> AvailableActions { get; set; }
    public List<DebugBreakpoint>? ActiveBreakpoints { get; set; }
    public List<string>? CallStack { get; set; }
    public bool IsPaused { get; set; }
    public string? NextTransition { get; set; }
}
