/*
 * Monitor states with Unknown as the 0 default, then Up, Down and Degraded.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum MonitorStatus
{
	Unknown = 0,

	Up = 1,

	Down = 2,

	Degraded = 3,

	Maintenance = 4,

	Paused = 5,

	Inactive = 6
}
