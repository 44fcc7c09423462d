/*
 * Reports the outcome of reprioritising jobs in a queue; AffectedJobIds is optional and may stay
 * null while AffectedJobCount is still set.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Common.Queues.Responses;

public class ReprioritizeResponse
{
    public bool Success { get; set; }
    public required string QueueName { get; set; }
    public int AffectedJobCount { get; set; }
    public DateTime ExecutedOnUtc { get; set; } = DateTime.UtcNow;
    public string? Message { get; set; }
    public List<string>? AffectedJobIds { get; set; }
}
