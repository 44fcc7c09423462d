/*
 * Combines current residency preferences, per-region data distribution and any violations into a
 * compliance status with a score and check times.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Common.RegionalCompliance.Responses;

public class ComplianceStatusResponse
{
    public required ResidencyPreferences CurrentPreferences { get; set; }
    public required List<RegionalDataDistribution> DataDistribution { get; set; }
    public List<ComplianceViolation>? Violations { get; set; }
    public decimal ComplianceScore { get; set; } // 0.0 to 1.0
    public DateTime LastCheckedAt { get; set; }
    public DateTime NextCheckAt { get; set; }
}
