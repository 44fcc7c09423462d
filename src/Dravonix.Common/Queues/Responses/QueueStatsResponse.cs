/*
 * Gathers detailed statistics for one queue: current depth, throughput and latency range, worker
 * details, lifetime and last-hour job counts, counts by priority and by type, and the oldest and
 * newest job times.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Common.Queues.Responses;

public class QueueStatsResponse
{
    // Current Queue State
    public required string QueueName { get; set; }
    public int QueueDepth { get; set; }
    public decimal Throughput { get; set; } // Jobs/minute
    public decimal AverageLatencyMs { get; set; }
    public decimal MinLatencyMs { get; set; }
    public decimal MaxLatencyMs { get; set; }
    
    // Worker Information
    public int ActiveWorkers { get; set; }
    public bool IsPaused { get; set; }
    public List<string> WorkerIds { get; set; } = new();
    
    // Historical Data
    public long TotalJobsProcessed { get; set; }
    public long TotalJobsFailed { get; set; }
    public int JobsProcessedLastHour { get; set; }
    public int JobsFailedLastHour { get; set; }
    
    // Job Distribution
    public Dictionary<string, int> JobsByPriority { get; set; } = new();
    public Dictionary<string, int> JobsByType { get; set; } = new();
    
    // Time-based Information
    public DateTime? OldestJobTimestamp { get; set; }
    public DateTime? NewestJobTimestamp { get; set; }
}
