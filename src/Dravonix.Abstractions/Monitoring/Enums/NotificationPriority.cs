/*
 * Priority levels 1 to 5, rising from Low to Emergency.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum NotificationPriority
{
	Low = 1,

	Normal = 2,

	High = 3,

	Critical = 4,

	Emergency = 5
}
