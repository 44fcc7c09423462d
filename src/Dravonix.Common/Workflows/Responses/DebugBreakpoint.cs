namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Breakpoint of a workflow debug session
/// </summary>
public class DebugBreakpoint
{
}
