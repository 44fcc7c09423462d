/*
 * Trigger kinds numbered 1 to 11 plus Custom at 100, so the default 0 matches none of them.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum NotificationTrigger
{
	ServiceDown = 1,

	ServiceUp = 2,

	ServiceRecovered = 3,

	SlaWarning = 4,

	SlaBreach = 5,

	IncidentCreated = 6,

	IncidentResolved = 7,

	StatusPageUpdate = 8,

	MaintenanceStarted = 9,

	MaintenanceCompleted = 10,

	CertificateExpiring = 11,

	Custom = 100
}
