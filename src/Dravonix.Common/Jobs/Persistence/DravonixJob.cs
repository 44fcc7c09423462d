using OElite;
using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Jobs;

/// <summary>
/// Represents a job in the Dravonix job processing system.
/// Declares database indices for common lookups.
/// </summary>
[DbCollection("jobs", DbNamingConvention.CamelCase)]
[DbIndex("idx_jobId_unique", new[] { nameof(JobId) }, IsUnique = true)]
[DbIndex("idx_status_priority", new[] { nameof(Status), nameof(Priority) })]
[DbIndex("idx_queue_status", new[] { nameof(QueueName), nameof(Status) })]
[DbIndex("idx_createdOn", new[] { nameof(CreatedOnUtc) }, Directions = new[] { -1 })]
public class DravonixJob : BaseEntity
{
    /// <summary>
    /// Unique job identifier (e.g., JOB-12345) - used for external API references
    /// </summary>
    public string JobId { get; set; } = string.Empty;

    /// <summary>
    /// Job type identifier
    /// </summary>
    public string JobType { get; set; } = string.Empty;

    /// <summary>
    /// Job display name
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Job description
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Current job status
    /// </summary>
    public JobStatus Status { get; set; }

    /// <summary>
    /// Job priority
    /// </summary>
    public JobPriority Priority { get; set; } = JobPriority.Normal;

    /// <summary>
    /// Job payload (JSON serialized)
    /// </summary>
    public string? Payload { get; set; }

    /// <summary>
    /// Job result (JSON serialized)
    /// </summary>
    public string? Result { get; set; }

    /// <summary>
    /// Error message if job failed
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Error stack trace if job failed
    /// </summary>
    public string? StackTrace { get; set; }

    /// <summary>
    /// Job creation timestamp (UTC)
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Job last update timestamp (UTC)
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Job last update timestamp (UTC) - Alias for UpdatedOnUtc
    /// </summary>
    public DateTime LastModifiedOnUtc { get => UpdatedOnUtc; set => UpdatedOnUtc = value; }

    /// <summary>
    /// Reason the job was moved to dead letter queue
    /// </summary>
    public string? DeadLetterReason { get; set; }

    /// <summary>
    /// User who created the job
    /// </summary>
    public string? CreatedBy { get; set; }

    /// <summary>
    /// When the job was enqueued for processing (UTC)
    /// </summary>
    public DateTime? EnqueuedOnUtc { get; set; }

    /// <summary>
    /// When job execution started (UTC)
    /// </summary>
    public DateTime? StartedOnUtc { get; set; }

    /// <summary>
    /// When job completed successfully (UTC)
    /// </summary>
    public DateTime? CompletedOnUtc { get; set; }

    /// <summary>
    /// When job was moved to dead letter queue (UTC)
    /// </summary>
    public DateTime? DeadLetteredOnUtc { get; set; }

    /// <summary>
    /// When the job is scheduled to run (UTC)
    /// </summary>
    public DateTime? ScheduledForUtc { get; set; }

    /// <summary>
    /// Cron expression for recurring jobs
    /// </summary>
    public string? CronExpression { get; set; }

    /// <summary>
    /// Next scheduled execution time for recurring jobs (UTC)
    /// </summary>
    public DateTime? NextScheduledUtc { get; set; }

    /// <summary>
    /// Number of retry attempts made
    /// </summary>
    public int RetryCount { get; set; }

    /// <summary>
    /// Maximum retry attempts allowed
    /// </summary>
    public int MaxRetries { get; set; } = 3;

    /// <summary>
    /// Delay between retries in seconds
    /// </summary>
    public int RetryDelaySeconds { get; set; } = 60;

    /// <summary>
    /// Job execution timeout in seconds
    /// </summary>
    public int? TimeoutSeconds { get; set; }

    /// <summary>
    /// Queue name for job processing
    /// </summary>
    public string QueueName { get; set; } = "default";

    /// <summary>
    /// Worker ID that is processing this job
    /// </summary>
    public string? WorkerId { get; set; }

    /// <summary>
    /// Workflow ID if this is a DAG workflow job
    /// </summary>
    public DbObjectId? WorkflowId { get; set; }

    /// <summary>
    /// Job tags for categorization and filtering
    /// </summary>
    public List<string> Tags { get; set; } = new();

    /// <summary>
    /// Job dependencies (job IDs that must complete before this job)
    /// </summary>
    public List<DbObjectId> DependencyJobIds { get; set; } = new();

    /// <summary>
    /// Child jobs that depend on this job
    /// </summary>
    public List<DbObjectId> ChildJobIds { get; set; } = new();

    /// <summary>
    /// Additional job metadata for extensibility
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = new();

    /// <summary>
    /// Job progress percentage (0-100)
    /// </summary>
    public int Progress { get; set; }

    /// <summary>
    /// Progress message describing current status
    /// </summary>
    public string? ProgressMessage { get; set; }

    /// <summary>
    /// Indicates whether the job has a result
    /// </summary>
    public bool HasResult { get; set; }

    /// <summary>
    /// Execution duration in milliseconds
    /// </summary>
    public long? ExecutionDurationMs { get; set; }

    /// <summary>
    /// Tenant ID for multi-tenancy support
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }

    /// <summary>
    /// Application ID that owns this job
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }

    /// <summary>
    /// Namespace for logical job grouping
    /// </summary>
    public string? Namespace { get; set; }

    /// <summary>
    /// User ID that initiated the job
    /// </summary>
    public DbObjectId? OwnerUserId { get; set; }
}

/// <summary>
/// Collection of Dravonix jobs
/// </summary>
public class DravonixJobCollection : BaseEntityCollection<DravonixJob>
{
}
