/*
 * Check outcomes with Unknown at 0; values 4 to 8 distinguish kinds of failure.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum HealthCheckStatus
{
	Unknown = 0,

	Success = 1,

	Warning = 2,

	Critical = 3,

	Timeout = 4,

	Error = 5,

	SslError = 6,

	DnsError = 7,

	ConnectionError = 8
}
