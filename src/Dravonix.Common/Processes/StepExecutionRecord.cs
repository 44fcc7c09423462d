namespace Dravonix.Common.Processes;

/// <summary>
/// Execution record of a process step
/// </summary>
public class StepExecutionRecord
{
}
