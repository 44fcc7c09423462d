/*
 * Escalation rule kinds; Custom sits at 100, apart from the built-in values 1 to 4.
 */
namespace Dravonix.Common.Monitoring.Enums;

public enum EscalationRuleType
{
	Immediate = 1,

	TimeDelayed = 2,

	FailureCount = 3,

	SeverityBased = 4,

	Custom = 100
}
