/*
 * Alert states from Open at 0, the default, to Suppressed at 5.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum AlertStatus
{
	Open          = 0,
	Acknowledged  = 1,
	InProgress    = 2,
	Resolved      = 3,
	Closed        = 4,
	Suppressed    = 5,
}
