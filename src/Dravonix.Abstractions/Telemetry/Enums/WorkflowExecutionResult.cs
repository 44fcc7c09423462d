/*
 * Run outcomes numbered 1 to 5, so the default 0 matches none of them.
 */
namespace Dravonix.Common.Telemetry;

public enum WorkflowExecutionResult
{
	Completed = 1,

	Failed = 2,

	Cancelled = 3,

	TimedOut = 4,

	PartiallyCompleted = 5
}
