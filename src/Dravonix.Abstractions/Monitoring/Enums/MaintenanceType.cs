/*
 * Maintenance categories numbered 1 to 5, so the default 0 matches none of them.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum MaintenanceType
{
	Scheduled = 1,

	Emergency = 2,

	Security = 3,

	Feature = 4,

	Infrastructure = 5
}
