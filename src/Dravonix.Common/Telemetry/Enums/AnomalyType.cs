/*
 * Anomaly categories with explicit values 0 to 18, with Unknown as the default 0. The values are
 * set by hand, so a new member needs the next unused number and does not take one from its
 * position.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum AnomalyType
{
	Unknown              = 0,
	PerformanceDegradation = 1,
	HighErrorRate        = 2,
	LatencySpike         = 3,
	ThroughputDrop       = 4,
	ResourceExhaustion   = 5,
	MemoryLeak           = 6,
	DeadlockDetection    = 7,
	SecurityThreat       = 8,
	DataQualityIssue     = 9,
	ServiceUnavailable   = 10,
	CircuitBreakerTripped = 11,
	SlaViolation         = 12,
	UnusualTrafficPattern = 13,
	DatabasePerformance  = 14,
	CacheInefficiency    = 15,
	WorkflowStagnation   = 16,
	JobExecutionAnomaly  = 17,
	BusinessMetricAnomaly = 18,
}
