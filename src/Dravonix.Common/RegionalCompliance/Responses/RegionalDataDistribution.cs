/*
 * Summarises how much data sits in one region, by entity count and bytes, with a free-text
 * compliance status and the last migration time.
 */
using System;
using OElite;

namespace Dravonix.Common.RegionalCompliance.Responses;

public class RegionalDataDistribution
{
    public required string Region { get; set; }
    public long EntityCount { get; set; }
    public long DataSizeBytes { get; set; }
    public required string ComplianceStatus { get; set; } // COMPLIANT, WARNING, VIOLATION
    public DateTime? LastMigrationAt { get; set; }
}
