/*
 * Trend kinds with Unknown as the 0 default, up to Volatile at 4.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum TrendDirection
{
	Unknown    = 0,
	Stable     = 1,
	Increasing = 2,
	Decreasing = 3,
	Volatile   = 4,
}
