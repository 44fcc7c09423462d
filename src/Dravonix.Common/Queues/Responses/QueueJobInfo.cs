/*
 * Describes one job as listed in a queue, with required identity fields plus status, priority,
 * timing, retry counters and tags.
 */
using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Queues.Responses;

public class QueueJobInfo
{
    public required DbObjectId Id { get; set; }
    public required string JobId { get; set; }
    public required string JobType { get; set; }
    public required string Name { get; set; }
    public JobStatus Status { get; set; }
    public JobPriority Priority { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime? EnqueuedOnUtc { get; set; }
    public int RetryCount { get; set; }
    public int MaxRetries { get; set; }
    public string? WorkerId { get; set; }
    /// <summary>
    /// Starts as an empty list, so it can be read without a null check unless null is assigned.
    /// </summary>
    public List<string> Tags { get; set; } = new();
}
