/*
 * Holds residency preferences for output; it has the request's region, framework, replication and
 * retention fields but no encryption flags or validation.
 */
using System.Collections.Generic;

namespace Dravonix.Common.RegionalCompliance.Responses;

public class ResidencyPreferences
{
    public required List<string> PreferredRegions { get; set; }
    public List<string>? ExcludedRegions { get; set; }
    public List<string>? RequiredComplianceFrameworks { get; set; }
    public bool AllowCrossRegionReplication { get; set; }
    public int MaxRetentionDays { get; set; }
}
