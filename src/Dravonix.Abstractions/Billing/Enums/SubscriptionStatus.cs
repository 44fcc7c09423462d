/*
 * Subscription states numbered from 0, so an unset value reads as Active.
 */
namespace Dravonix.Common.Billing;

public enum SubscriptionStatus
{
	Active    = 0,
	Cancelled = 1,
	Expired   = 2,
	PastDue   = 3,
	Suspended = 4
}
