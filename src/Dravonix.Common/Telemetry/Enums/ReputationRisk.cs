/*
 * Risk levels from None at 0 up to Severe at 4.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum ReputationRisk
{
	None      = 0,
	Low       = 1,
	Medium    = 2,
	High      = 3,
	Severe    = 4,
}
