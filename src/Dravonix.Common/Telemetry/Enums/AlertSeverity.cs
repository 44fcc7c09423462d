/*
 * Alert severities from Info at 0, the default, up to Emergency at 5.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum AlertSeverity
{
	Info          = 0,
	Low           = 1,
	Medium        = 2,
	High          = 3,
	Critical      = 4,
	Emergency     = 5,
}
