/*
 * Describes a single compliance problem; Severity is free text, so nothing here restricts it to
 * the listed levels.
 */
using OElite;
namespace Dravonix.Common.RegionalCompliance.Responses;

public class ComplianceViolation
{
    public required string ViolationType { get; set; }
    public required string Description { get; set; }
    public string? Region { get; set; }
    public required string Severity { get; set; } // Low, Medium, High, Critical
    public string? RecommendedAction { get; set; }
}
