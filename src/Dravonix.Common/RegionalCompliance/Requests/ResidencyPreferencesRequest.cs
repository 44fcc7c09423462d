/*
 * Carries data-residency preferences: preferred and excluded regions, required compliance
 * frameworks, and replication, retention and encryption settings, with validation attributes
 * bounding the inputs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.RegionalCompliance.Requests;

public class ResidencyPreferencesRequest
{
    [Required]
    [MinLength(1, ErrorMessage = "At least one region must be specified")]
    [MaxLength(10, ErrorMessage = "Maximum 10 regions can be specified")]
    public required List<string> PreferredRegions { get; set; }

    public List<string>? ExcludedRegions { get; set; }

    public List<string>? RequiredComplianceFrameworks { get; set; }

    public bool AllowCrossRegionReplication { get; set; } = true;

    /// <summary>
    /// The default equals the upper bound, so an unset value gets the longest allowed retention; 0
    /// is also accepted.
    /// </summary>
    [Range(0, 2555, ErrorMessage = "Retention period must be between 0 and 2555 days (7 years)")]
    public int MaxRetentionDays { get; set; } = 2555; // 7 years for GDPR

    public bool RequireEncryptionAtRest { get; set; } = true;

    public bool RequireEncryptionInTransit { get; set; } = true;
}
