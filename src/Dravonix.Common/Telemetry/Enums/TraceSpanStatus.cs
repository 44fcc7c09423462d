/*
 * Span outcomes from Unknown at 0, the default, to Cancelled at 4.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum TraceSpanStatus
{
	Unknown   = 0,
	Ok        = 1,
	Error     = 2,
	Timeout   = 3,
	Cancelled = 4,
}
