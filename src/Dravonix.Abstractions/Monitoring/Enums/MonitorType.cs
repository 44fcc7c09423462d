/*
 * Http through Dns share HealthCheckType's numbers, but Ping is 6 here and 12 there.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum MonitorType
{
	Http = 1,

	Https = 2,

	Tcp = 3,

	Udp = 4,

	Dns = 5,

	Ping = 6,

	Custom = 100
}
