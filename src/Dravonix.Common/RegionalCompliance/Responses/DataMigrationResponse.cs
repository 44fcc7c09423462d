/*
 * Reports a data migration's progress and outcome, with per-entity errors held in MigrationError
 * records.
 */
using System.Collections.Generic;
using System;
using OElite;

namespace Dravonix.Common.RegionalCompliance.Responses;

public class DataMigrationResponse
{
    public bool Success { get; set; }
    public required string MigrationId { get; set; }
    public required string TargetRegion { get; set; }
    public int EntitiesMigrated { get; set; }
    public long DataSizeMigrated { get; set; }
    public DateTime StartedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
    /// <summary>
    /// A plain string, so values outside the listed states are not rejected here.
    /// </summary>
    public required string Status { get; set; } // PENDING, RUNNING, COMPLETED, FAILED
    public decimal ProgressPercent { get; set; }
    public List<MigrationError>? Errors { get; set; }
    public bool DryRun { get; set; }
}

/// <summary>
/// Describes one migration failure; EntityId is nullable, so an error need not be tied to an
/// entity.
/// </summary>
public class MigrationError
{
    public DbObjectId? EntityId { get; set; }
    public required string ErrorMessage { get; set; }
    public string? ErrorCode { get; set; }
    public bool IsRecoverable { get; set; }
}
