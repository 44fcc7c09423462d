/*
 * Has the same members and implicit 0 to 3 values as JobPriority, but is a separate type.
 */
namespace Dravonix.Common.Jobs.Enums;

public enum TaskPriority
{
	Low,
	Normal,
	High,
	Critical
}
