/*
 * Process kinds numbered implicitly 0 to 2, with OsProcess as the default.
 */
namespace Dravonix.Common.Processes.Enums;

public enum ProcessType
{
	OsProcess,
	InternalTask,
	BackgroundService
}
