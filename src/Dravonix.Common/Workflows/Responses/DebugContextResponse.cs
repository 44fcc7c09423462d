/*
 * Plain data holders for a workflow debug snapshot. DebugContextResponse gathers the execution
 * context and state variables, and can also list timers, pending events, child workflows and
 * performance metrics, each described by one of the smaller classes below. None of these types has
 * logic; they only carry the values set by whoever builds the response.
 */
using OElite;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Debug context response
/// </summary>
public class DebugContextResponse
{
    /// <summary>
    /// Members marked required must be set in every object initializer, or the compiler rejects the
    /// creation.
    /// </summary>
    public required DbObjectId WorkflowId { get; set; }
    public required WorkflowExecutionContext ExecutionContext { get; set; }
    public required Dictionary<string, object> StateVariables { get; set; }
    public object? Input { get; set; }
    public object? Output { get; set; }
    /// <summary>
    /// The optional lists default to null rather than to empty lists, so readers must check for
    /// null before iterating.
    /// </summary>
    public List<DebugTimerInfo>? ActiveTimers { get; set; }
    public List<DebugEventInfo>? PendingEvents { get; set; }
    public List<DebugChildWorkflow>? ChildWorkflows { get; set; }
    public DebugPerformanceMetrics? Performance { get; set; }
}

/// <summary>
/// Debug timer information
/// </summary>
public class DebugTimerInfo
{
    public required string TimerId { get; set; }
    public required string Name { get; set; }
    public DateTime CreatedAt { get; set; }
    /// <summary>
    /// CreatedAt and FireAt are plain DateTime values with no Kind enforced here, so any UTC
    /// assumption belongs to the code that fills them.
    /// </summary>
    public DateTime FireAt { get; set; }
    public bool IsRecurring { get; set; }
    public object? Data { get; set; }
}

/// <summary>
/// Debug event information
/// </summary>
public class DebugEventInfo
{
    public required string EventId { get; set; }
    public required string EventType { get; set; }
    public DateTime QueuedAt { get; set; }
    public object? Data { get; set; }
    public string? Source { get; set; }
}

/// <summary>
/// Debug child workflow information
/// </summary>
public class DebugChildWorkflow
{
    public required DbObjectId WorkflowId { get; set; }
    public required string Name { get; set; }
    public required string CurrentState { get; set; }
    public DateTime StartedAt { get; set; }
    public bool IsCompleted { get; set; }
}

/// <summary>
/// Debug performance metrics
/// </summary>
public class DebugPerformanceMetrics
{
    public long TotalExecutionTimeMs { get; set; }
    public int StateTransitions { get; set; }
    public int EventsProcessed { get; set; }
    public long MemoryUsageBytes { get; set; }
    public decimal CpuUsagePercent { get; set; }
}
