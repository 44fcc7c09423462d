/*
 * Invoice states numbered from 0, so an unset value reads as Draft.
 */
namespace Dravonix.Common.Billing;

public enum InvoiceStatus
{
	Draft         = 0,
	Unpaid        = 1,
	Paid          = 2,
	Void          = 3,
	Uncollectible = 4
}
