/*
 * Severity levels 1 to 4, so the default 0 names no member.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum IncidentSeverity
{
	Low = 1,

	Medium = 2,

	High = 3,

	Critical = 4
}
