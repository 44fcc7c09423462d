/*
 * Classification levels 0 to 4, adding TopSecret above DataClassificationLevel's four.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum SecurityClassification
{
	Public       = 0,
	Internal     = 1,
	Confidential = 2,
	Restricted   = 3,
	TopSecret    = 4,
}
