/*
 * Process states numbered implicitly from 0, with Starting as the default.
 */
namespace Dravonix.Common.Processes.Enums;

public enum ProcessStatus
{
	Starting,
	Running,
	Stopping,
	Stopped,
	Failed,
	Killed,
	Orphaned
}
