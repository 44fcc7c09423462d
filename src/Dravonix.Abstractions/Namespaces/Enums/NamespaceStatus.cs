/*
 * Namespace states with the same names and numbers as ApplicationStatus.
 */
namespace Dravonix.Common.Namespaces;

public enum NamespaceStatus
{
	Active = 1,
	Suspended = 2,
	Terminated = 3
}
