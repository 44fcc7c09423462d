/*
 * Holds the result of a queue purge: counts, a dry-run flag, an optional message and an optional
 * list of purged job IDs.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Common.Queues.Responses;

public class PurgeQueueResponse
{
    public bool Success { get; set; }
    public required string QueueName { get; set; }
    public int PurgedCount { get; set; }
    public int TotalMatching { get; set; }
    /// <summary>
    /// Defaults to the UTC time when the object is constructed.
    /// </summary>
    public DateTime ExecutedOnUtc { get; set; } = DateTime.UtcNow;
    public bool IsDryRun { get; set; }
    public string? Message { get; set; }
    public List<string>? PurgedJobIds { get; set; }
}
