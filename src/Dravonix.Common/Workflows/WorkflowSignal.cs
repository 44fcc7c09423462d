using System;
using OElite;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Signal to be sent to a workflow from external source
/// </summary>
public class WorkflowSignal
{
    /// <summary>
    /// Target workflow ID
    /// </summary>
    public DbObjectId WorkflowId { get; set; } = DbObjectId.Empty;

    /// <summary>
    /// Signal name (event trigger name)
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Alias for Name (for backward compatibility)
    /// </summary>
    public string SignalName
    {
        // SignalName and Name share one value, so setting either changes both. Input carrying both
        // keys keeps whichever the serializer applies last.
        get => Name;
        set => Name = value;
    }

    /// <summary>
    /// Signal payload data
    /// </summary>
    public object? Data { get; set; }

    /// <summary>
    /// JSON representation of signal data (for backward compatibility)
    /// </summary>
    public string? SignalData { get; set; }

    /// <summary>
    /// When the signal was sent (UTC)
    /// </summary>
    public DateTime SentOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Alias for SentOnUtc (for backward compatibility)
    /// </summary>
    public DateTime TimestampUtc
    {
        // Reads and writes SentOnUtc, which otherwise defaults to the UTC time at construction.
        // Data and SignalData have no such link, and nothing here keeps them in sync.
        get => SentOnUtc;
        set => SentOnUtc = value;
    }

    /// <summary>
    /// Source of the signal (user, system, webhook, etc.)
    /// </summary>
    public string? SentBy { get; set; }

    /// <summary>
    /// Whether the signal has been processed
    /// </summary>
    public bool IsProcessed { get; set; }

    /// <summary>
    /// When the signal was processed (UTC)
    /// </summary>
    public DateTime? ProcessedOnUtc { get; set; }
}
