/*
 * Baseline periods 1 to 6, from Hourly to Yearly, plus Custom at 99.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum BaselineCalculationPeriod
{
	Hourly    = 1,
	Daily     = 2,
	Weekly    = 3,
	Monthly   = 4,
	Quarterly = 5,
	Yearly    = 6,
	Custom    = 99
}
