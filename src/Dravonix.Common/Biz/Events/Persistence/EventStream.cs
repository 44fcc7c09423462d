using OElite;

namespace Dravonix.Common.Biz.Events;

/// <summary>
/// Represents an event in the Dravonix event streaming system.
/// Events are published by services and consumed by subscribers.
/// </summary>
[DbCollection("eventStreams", DbNamingConvention.CamelCase)]
[DbIndex("idx_tenant_eventType", new[] { nameof(TenantId), nameof(EventType) })]
[DbIndex("idx_timestamp", new[] { nameof(Timestamp) }, Directions = new[] { -1 })]
[DbIndex("idx_sequenceNumber", new[] { nameof(SequenceNumber) })]
[DbIndex("idx_retention", new[] { nameof(Timestamp), "Status" })]
public class EventStream : BaseEntity
{
    /// <summary>
    /// Unique event identifier (e.g., EVT-12345678)
    /// </summary>
    public string EventId { get; set; } = string.Empty;
    
    /// <summary>
    /// Tenant this event belongs to
    /// </summary>
    public string TenantId { get; set; } = string.Empty;
    
    /// <summary>
    /// Event type/identifier
    /// </summary>
    public string EventType { get; set; } = string.Empty;
    
    /// <summary>
    /// Source/producer ID
    /// </summary>
    public string? SourceId { get; set; }
    
    /// <summary>
    /// Serialized event payload
    /// </summary>
    public string Payload { get; set; } = string.Empty;
    
    /// <summary>
    /// Event metadata
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; } = new();
    
    /// <summary>
    /// Event timestamp (UTC)
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    
    /// <summary>
    /// Sequence number for this event
    /// </summary>
    public long SequenceNumber { get; set; }
    
    /// <summary>
    /// Version of the event schema
    /// </summary>
    public int Version { get; set; } = 1;
    
    /// <summary>
    /// Number of days to retain this event
    /// </summary>
    public int TtlDays { get; set; } = 30;
    
    /// <summary>
    /// Indicates if the event has been delivered to subscribers
    /// </summary>
    public bool IsDelivered { get; set; }
    
    /// <summary>
    /// Time when the event was delivered to subscribers
    /// </summary>
    public DateTime? DeliveredOnUtc { get; set; }
    
    /// <summary>
    /// Tenant ID for multi-tenancy support
    /// </summary>
    public DbObjectId? OwnerTenantId { get; set; }
    
    /// <summary>
    /// Application ID that owns this event stream
    /// </summary>
    public DbObjectId? OwnerApplicationId { get; set; }
    
    /// <summary>
    /// Namespace for event grouping
    /// </summary>
    public string? Namespace { get; set; }
    
    /// <summary>
    /// User who created this event
    /// </summary>
    public string? CreatedBy { get; set; }
}

/// <summary>
/// Collection of event streams
/// </summary>
public class EventStreamCollection : BaseEntityCollection<EventStream>
{
}
