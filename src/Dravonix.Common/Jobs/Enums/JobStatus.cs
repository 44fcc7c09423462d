/*
 * Job states numbered implicitly by declaration order, from Pending at 0 to DeadLettered at 9.
 */
namespace Dravonix.Common.Jobs.Enums;

public enum JobStatus
{
	Pending,
	Scheduled,
	Running,
	Processing,
	Paused,
	Succeeded,
	Failed,
	Cancelled,
	AwaitingRetry,
	DeadLettered
}
