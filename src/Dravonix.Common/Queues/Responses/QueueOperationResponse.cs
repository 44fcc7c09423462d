/*
 * Reports the outcome of a named operation on a queue, with an optional message and an optional
 * affected-job count.
 */
using System;

namespace Dravonix.Common.Queues.Responses;

public class QueueOperationResponse
{
    public bool Success { get; set; }
    public required string QueueName { get; set; }
    public required string Operation { get; set; }
    public string? Message { get; set; }
    public DateTime ExecutedOnUtc { get; set; } = DateTime.UtcNow;
    public int? AffectedJobs { get; set; }
}
