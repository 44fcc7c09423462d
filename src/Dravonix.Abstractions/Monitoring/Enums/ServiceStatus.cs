/*
 * Service states that match ComponentStatus's names and numbers, plus Unknown at 0.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum ServiceStatus
{
	Unknown = 0,
	Operational = 1,
	DegradedPerformance = 2,
	PartialOutage = 3,
	MajorOutage = 4,
	UnderMaintenance = 5
}
