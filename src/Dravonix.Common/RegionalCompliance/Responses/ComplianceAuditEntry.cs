/*
 * Records one compliance-relevant operation: what was done, on which entity type and optional
 * entity, in which region, by whom and from where, plus frameworks, metadata and a success flag.
 */
using OElite;
using System.Collections.Generic;

namespace Dravonix.Common.RegionalCompliance.Responses;

public class ComplianceAuditEntry
{
    public required DbObjectId Id { get; set; }
    public DateTime Timestamp { get; set; }
    public required string OperationType { get; set; }
    public string? Region { get; set; }
    public required string EntityType { get; set; }
    public DbObjectId? EntityId { get; set; }
    public string? UserId { get; set; }
    public string? IpAddress { get; set; }
    public List<string>? ComplianceFrameworks { get; set; }
    public Dictionary<string, object>? Metadata { get; set; }
    public bool Success { get; set; }
    public string? ErrorMessage { get; set; }
}
