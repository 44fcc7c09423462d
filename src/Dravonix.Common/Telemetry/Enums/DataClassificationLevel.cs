/*
 * Classification levels 0 to 3, matching SecurityClassification's names and numbers without
 * TopSecret.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum DataClassificationLevel
{
	Public       = 0,
	Internal     = 1,
	Confidential = 2,
	Restricted   = 3,
}
