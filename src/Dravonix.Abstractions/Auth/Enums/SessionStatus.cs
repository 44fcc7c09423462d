/*
 * Session states numbered 1 to 5, so the default value 0 matches no member.
 */
namespace Dravonix.Common.Auth;

public enum SessionStatus
{
	Active = 1,
	Expired = 2,
	Terminated = 3,
	Suspicious = 4,
	Blocked = 5
}
