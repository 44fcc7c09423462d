/*
 * Protocols for a health check, numbered 1 to 12, with Custom at 100.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum HealthCheckType
{
	Http = 1,

	Https = 2,

	Tcp = 3,

	Udp = 4,

	Dns = 5,

	Smtp = 6,

	Pop3 = 7,

	Imap = 8,

	Ftp = 9,

	Sftp = 10,

	Ssh = 11,

	Ping = 12,

	Custom = 100
}
