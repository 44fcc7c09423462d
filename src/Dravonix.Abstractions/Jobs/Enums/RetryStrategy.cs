/*
 * Retry strategies take implicit values from 0 in declaration order, as the trailing comments
 * record.
 */
namespace Dravonix.Common.Jobs;

public enum RetryStrategy
{
	None, //0
	Fixed, //1
	Exponential, //2
	Linear //3
}
