using System;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// SLA credit information
/// </summary>
public class SlaCredit
{
    /// <summary>
    /// Unique identifier for the credit
    /// </summary>
    public string CreditId { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Credit percentage to be applied
    /// </summary>
    public decimal CreditPercentage { get; set; }

    /// <summary>
    /// Credit amount in monetary units
    /// </summary>
    public decimal? CreditAmount { get; set; }

    /// <summary>
    /// Currency for the credit amount
    /// </summary>
    public string? Currency { get; set; }

    /// <summary>
    /// Reason for the credit
    /// </summary>
    public string Reason { get; set; } = string.Empty;

    /// <summary>
    /// Calculation methodology used
    /// </summary>
    public string CalculationMethod { get; set; } = string.Empty;

    /// <summary>
    /// Period for which the credit applies
    /// </summary>
    public string ApplicablePeriod { get; set; } = string.Empty;

    /// <summary>
    /// Current status of the credit request
    /// </summary>
    public string Status { get; set; } = "Pending";

    /// <summary>
    /// When the credit was approved
    /// </summary>
    public DateTime? ApprovedOnUtc { get; set; }

    /// <summary>
    /// When the credit was applied to billing
    /// </summary>
    public DateTime? AppliedOnUtc { get; set; }
}
