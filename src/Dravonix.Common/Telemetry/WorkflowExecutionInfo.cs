using System;
using System.Collections.Generic;
using OElite;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Workflow execution information for performance analysis
    /// </summary>
    public class WorkflowExecutionInfo
    {
        /// <summary>
        /// Execution unique identifier
        /// </summary>
        public string ExecutionId { get; set; } = string.Empty;

        /// <summary>
        /// Total execution duration
        /// </summary>
        public TimeSpan? Duration { get; set; }

        /// <summary>
        /// Execution result
        /// </summary>
        public WorkflowExecutionResult Status { get; set; } = WorkflowExecutionResult.Completed;

        /// <summary>
        /// Number of jobs executed
        /// </summary>
        public int JobCount { get; set; }

        /// <summary>
        /// Number of successful jobs
        /// </summary>
        public int SuccessfulJobs { get; set; }

        /// <summary>
        /// Number of failed jobs
        /// </summary>
        public int FailedJobs { get; set; }

        /// <summary>
        /// Additional execution-specific metadata
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; } = new();
    }
}
