/*
 * Visibility levels numbered 1 to 3, so the default 0 matches no member.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum StatusPageVisibility
{
	Public = 1,

	Private = 2,

	Protected = 3
}
