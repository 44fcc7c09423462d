/*
 * Notification channels numbered 1 to 9, with Custom at 100.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum NotificationChannelType
{
	Email = 1,

	Sms = 2,

	Slack = 3,

	Discord = 4,

	Webhook = 5,

	PagerDuty = 6,

	OpsGenie = 7,

	Teams = 8,

	Telegram = 9,

	Custom = 100
}
