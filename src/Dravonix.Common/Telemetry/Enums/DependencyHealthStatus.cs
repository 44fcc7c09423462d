/*
 * Dependency health from Unknown at 0, through Healthy, to Down at 4.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum DependencyHealthStatus
{
	Unknown      = 0,
	Healthy      = 1,
	Degraded     = 2,
	Unhealthy    = 3,
	Down         = 4,
}
