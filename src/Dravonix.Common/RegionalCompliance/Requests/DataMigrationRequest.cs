/*
 * Describes a request to move data of one type to a target region, optionally narrowed to specific
 * entity IDs and a date range, and processed in batches.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using OElite;

namespace Dravonix.Common.RegionalCompliance.Requests;

public class DataMigrationRequest
{
    [Required]
    [StringLength(50, ErrorMessage = "Region must be 50 characters or less")]
    public required string TargetRegion { get; set; }

    [Required]
    public required string DataType { get; set; } // e.g., "Workflows", "Jobs", "Namespaces"

    public List<DbObjectId>? EntityIds { get; set; }

    public DateRangeFilter? DateFilter { get; set; }

    /// <summary>
    /// Defaults to true, so it must be set to false explicitly.
    /// </summary>
    public bool DryRun { get; set; } = true;

    [Range(1, 1000, ErrorMessage = "Batch size must be between 1 and 1000")]
    public int BatchSize { get; set; } = 100;
}
