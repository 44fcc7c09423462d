/*
 * Monitoring regions numbered 1 to 10, with Unknown as the default 0; the numbers follow
 * declaration order.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum MonitoringRegion
{
	Unknown = 0,

	UsEast1 = 1,

	UsWest1 = 2,

	EuWest1 = 3,

	ApSoutheast1 = 4,

	ApNortheast1 = 5,

	SaEast1 = 6,

	AfSouth1 = 7,

	CaCentral1 = 8,

	EuCentral1 = 9,

	ApSouth1 = 10
}
