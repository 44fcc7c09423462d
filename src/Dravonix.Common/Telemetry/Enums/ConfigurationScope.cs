/*
 * Scopes from Global at 0, the default, to Job at 5.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum ConfigurationScope
{
	Global       = 0,
	Tenant       = 1,
	Application  = 2,
	Service      = 3,
	Workflow     = 4,
	Job          = 5,
}
