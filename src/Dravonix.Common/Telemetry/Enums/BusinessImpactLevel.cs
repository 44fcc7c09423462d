/*
 * Impact levels from None at 0 up to Catastrophic at 5.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum BusinessImpactLevel
{
	None = 0,
	Low = 1,
	Medium = 2,
	High = 3,
	Critical = 4,
	Catastrophic = 5,
}
