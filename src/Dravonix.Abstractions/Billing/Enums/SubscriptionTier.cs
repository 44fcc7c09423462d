/*
 * Plan tiers numbered 0 to 3 in ascending order, with Free as the default.
 */
namespace Dravonix.Common.Billing;

public enum SubscriptionTier
{
	Free       = 0,
	Starter    = 1,
	Pro        = 2,
	Enterprise = 3
}
