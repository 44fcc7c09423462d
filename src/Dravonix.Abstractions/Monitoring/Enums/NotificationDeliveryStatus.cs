/*
 * Delivery states start with Pending at 1, so the default 0 matches no member.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum NotificationDeliveryStatus
{
	Pending = 1,

	Delivered = 2,

	Failed = 3,

	Cancelled = 4,

	Retrying = 5,

	Bounced = 6,

	Blocked = 7
}
