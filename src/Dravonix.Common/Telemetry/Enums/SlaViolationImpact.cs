/*
 * Impact levels 1 to 4, with the same names and numbers as RiskLevel.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum SlaViolationImpact
{
	Low      = 1,
	Medium   = 2,
	High     = 3,
	Critical = 4,
}
