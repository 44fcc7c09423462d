/*
 * Billing periods with explicit values; Quarterly is 2 and comes after Annual, so the numbers do
 * not follow period length.
 */
namespace Dravonix.Common.Billing;

public enum BillingPeriod
{
	Monthly   = 0,
	Annual    = 1,
	Quarterly = 2
}
