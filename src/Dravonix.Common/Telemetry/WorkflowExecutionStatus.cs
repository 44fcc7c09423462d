/*
 * A live snapshot of a running workflow: its current state, progress, elapsed and estimated
 * remaining time, and its jobs split into active, pending and completed lists.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Workflow execution status for real-time monitoring
    /// </summary>
    public class WorkflowExecutionStatus
    {
        public string CurrentState { get; set; } = string.Empty;
        /// <summary>
        /// A double with no range set in code; whether it is a fraction or a percentage is left to
        /// the code that fills it.
        /// </summary>
        public double Progress { get; set; }
        public TimeSpan ElapsedTime { get; set; }
        /// <summary>
        /// Null when no estimate is available.
        /// </summary>
        public TimeSpan? EstimatedTimeRemaining { get; set; }
        public List<JobExecutionStatus> ActiveJobs { get; set; } = new();
        public List<JobExecutionStatus> PendingJobs { get; set; } = new();
        public List<JobExecutionStatus> CompletedJobs { get; set; } = new();
        public Dictionary<string, object> RealTimeMetrics { get; set; } = new();
    }
}
