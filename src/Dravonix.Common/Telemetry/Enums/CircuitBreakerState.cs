/*
 * Breaker states with Closed as the 0 default, then Open and HalfOpen.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum CircuitBreakerState
{
	Closed       = 0,
	Open         = 1,
	HalfOpen     = 2,
}
