/*
 * Incident stages numbered 1 to 5 in declaration order.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum IncidentStatus
{
	Investigating = 1,

	Identified = 2,

	Monitoring = 3,

	Resolved = 4,

	Postmortem = 5
}
