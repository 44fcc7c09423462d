/*
 * Notification states 1 to 6, declared in Dravonix.Common.Monitoring rather than its Enums
 * sub-namespace.
 */
namespace Dravonix.Common.Monitoring;

public enum NotificationStatus
{
	Pending = 1,

	Sent = 2,

	Delivered = 3,

	Failed = 4,

	Bounced = 5,

	Clicked = 6
}
