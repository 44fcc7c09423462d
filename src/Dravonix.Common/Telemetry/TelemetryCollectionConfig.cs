/*
 * Sets how telemetry is gathered and exported in batches, with limits on batch, queue and item
 * size.
 */
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Telemetry collection configuration
    /// </summary>
    public class TelemetryCollectionConfig
    {
        public bool Enabled { get; set; } = true;
        public int CollectionIntervalSeconds { get; set; } = 60;
        /// <summary>
        /// The default batch of 512 is a quarter of the default queue cap of 2048, so a full queue
        /// holds four batches.
        /// </summary>
        public int BatchSize { get; set; } = 512;
        public int MaxQueueSize { get; set; } = 2048;
        /// <summary>
        /// Milliseconds, so 30000 is 30 seconds; the item limit of 65536 bytes below is 64 KiB.
        /// </summary>
        public int ExportTimeoutMs { get; set; } = 30000;
        public int MaxItemSizeBytes { get; set; } = 65536;
        public Dictionary<string, string> ResourceAttributes { get; set; } = new();
        public List<string> ExcludedAttributes { get; set; } = new();
    }
}
