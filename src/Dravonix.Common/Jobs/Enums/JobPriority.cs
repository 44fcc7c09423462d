/*
 * Priorities numbered implicitly 0 to 3, so inserting a member renumbers the later ones.
 */
namespace Dravonix.Common.Jobs.Enums;

public enum JobPriority
{
	Low,
	Normal,
	High,
	Critical
}
