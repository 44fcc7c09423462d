/*
 * Worker health from Unknown at 0, the default, to Offline at 4.
 */
namespace Dravonix.Common.Workers;

public enum WorkerHealthStatus
{
	Unknown = 0,
	Healthy = 1,
	Degraded = 2,
	Unhealthy = 3,
	Offline = 4
}
