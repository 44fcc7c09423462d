/*
 * SLA states; Breach and Breached both equal 3, so they compare equal and either name may print
 * for 3.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum SlaStatus
{
	Unknown = 0,

	Compliant = 1,

	Warning = 2,
	Breach = 3,
	Breached = 3,
	Critical = 4
}
