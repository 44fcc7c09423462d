/*
 * Impact levels from None at 0 up to Critical at 3.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum IncidentImpact
{
	None = 0,

	Minor = 1,

	Major = 2,

	Critical = 3
}
