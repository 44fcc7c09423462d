/*
 * Gate states with Pending as the 0 default; Unknown is 3, not 0.
 */
namespace Dravonix.Common.Workflows;

public enum ApprovalGateStatus
{
	Pending        = 0,
	Approved       = 1,
	Rejected       = 2,
	Unknown        = 3
}
