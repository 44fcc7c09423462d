/*
 * Lifecycle states for an application, numbered from 1, so the default value 0 names no member.
 */
namespace Dravonix.Common.Applications;

public enum ApplicationStatus
{
	Active = 1,
	Suspended = 2,
	Terminated = 3
}
