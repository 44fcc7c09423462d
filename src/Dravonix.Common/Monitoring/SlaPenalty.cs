using System;
using Dravonix.Common.Monitoring.Enums;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// SLA penalty information
/// </summary>
public class SlaPenalty
{
    /// <summary>
    /// Unique identifier for the penalty
    /// </summary>
    public string PenaltyId { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Penalty amount in monetary terms
    /// </summary>
    public decimal PenaltyAmount { get; set; }

    /// <summary>
    /// Currency for the penalty amount
    /// </summary>
    public string Currency { get; set; } = "USD";

    /// <summary>
    /// Reason for the penalty
    /// </summary>
    public string Reason { get; set; } = string.Empty;

    /// <summary>
    /// Calculation methodology used
    /// </summary>
    public string CalculationMethod { get; set; } = string.Empty;

    /// <summary>
    /// Severity of the breach that triggered the penalty
    /// </summary>
    public IncidentSeverity BreachSeverity { get; set; } = IncidentSeverity.Medium;

    /// <summary>
    /// Current status of the penalty
    /// </summary>
    public string Status { get; set; } = "Applied";

    /// <summary>
    /// When the penalty was applied
    /// </summary>
    public DateTime AppliedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Waiver request details if penalty can be waived
    /// </summary>
    public string? WaiverRequest { get; set; }

    /// <summary>
    /// Waiver request status
    /// </summary>
    public string? WaiverStatus { get; set; }
}
