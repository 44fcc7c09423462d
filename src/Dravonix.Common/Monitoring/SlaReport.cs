using System;
using System.Collections.Generic;
using OElite;
using Dravonix.Common.Monitoring.Enums;
using Dravonix.Common.Monitoring.Metrics;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Comprehensive SLA report with detailed breach analysis, compliance metrics, and business impact tracking
/// </summary>
[DbCollection("sla_reports")]
public class SlaReport : BaseEntity
{
	/// <summary>
	/// Unique report identifier
	/// </summary>
	public string ReportId { get; set; } = string.Empty;

	/// <summary>
	/// SLA configuration name this report is based on
	/// </summary>
	public string SlaConfigurationName { get; set; } = string.Empty;

	/// <summary>
	/// Reference to the monitored service
	/// </summary>
	public DbObjectId ServiceId { get; set; }

	/// <summary>
	/// Report period start (UTC)
	/// </summary>
	public DateTime PeriodStartUtc { get; set; }

	/// <summary>
	/// Report period end (UTC)
	/// </summary>
	public DateTime PeriodEndUtc { get; set; }
	
	/// <summary>
	/// Number of days in the report period
	/// </summary>
	public int PeriodDays { get; set; } = 30;

	/// <summary>
	/// Target uptime percentage from SLA
	/// </summary>
	public decimal TargetUptimePercentage { get; set; } = 99.9m;

	/// <summary>
	/// Actual uptime percentage achieved
	/// </summary>
	public decimal ActualUptimePercentage { get; set; }

	/// <summary>
	/// SLA compliance status
	/// </summary>
	public SlaStatus Status { get; set; }

	/// <summary>
	/// Whether SLA was breached in this period
	/// </summary>
	public bool IsBreached { get; set; }

	/// <summary>
	/// Uptime percentage variance from target (can be negative)
	/// </summary>
	public decimal UptimeVariance { get; set; }

	/// <summary>
	/// Total monitored minutes in period
	/// </summary>
	public long TotalMonitoredMinutes { get; set; }

	/// <summary>
	/// Total uptime minutes in period
	/// </summary>
	public long TotalUptimeMinutes { get; set; }

	/// <summary>
	/// Total downtime minutes in period
	/// </summary>
	public long TotalDowntimeMinutes { get; set; }

	/// <summary>
	/// Planned maintenance minutes (excluded from SLA calculations)
	/// </summary>
	public long PlannedMaintenanceMinutes { get; set; }

	/// <summary>
	/// Unplanned downtime minutes (counted against SLA)
	/// </summary>
	public long UnplannedDowntimeMinutes { get; set; }

	/// <summary>
	/// Total number of incidents in period
	/// </summary>
	public int IncidentCount { get; set; }

	/// <summary>
	/// Number of incidents that breached SLA
	/// </summary>
	public int SlaAffectingIncidentCount { get; set; }

	/// <summary>
	/// Mean Time Between Failures (MTBF) in hours
	/// </summary>
	public decimal? MeanTimeBetweenFailuresHours { get; set; }

	/// <summary>
	/// Mean Time To Recovery (MTTR) in minutes
	/// </summary>
	public decimal? MeanTimeToRecoveryMinutes { get; set; }

	/// <summary>
	/// Performance metrics during this period
	/// </summary>
	public SlaPerformanceMetrics PerformanceMetrics { get; set; } = new();

	/// <summary>
	/// Business hours configuration used for calculations
	/// </summary>
	public BusinessHoursConfiguration? BusinessHours { get; set; }

	/// <summary>
	/// Monitored minutes within business hours
	/// </summary>
	public long? BusinessHoursMonitoredMinutes { get; set; }

	/// <summary>
	/// Uptime percentage within business hours
	/// </summary>
	public decimal? BusinessHoursUptimePercentage { get; set; }

	/// <summary>
	/// Business hours compliance percentage (alias for BusinessHoursUptimePercentage)
	/// </summary>
	public decimal? BusinessHoursCompliance 
	{ 
		// Returns BusinessHoursUptimePercentage as is. A null passes through unchanged rather than
		// becoming 0. Values keep the percentage scale, so 99.5 reads back as 99.5, not 0.995.
		get => BusinessHoursUptimePercentage; 
		// Writes go straight to BusinessHoursUptimePercentage with no range check, so whichever
		// name was set last decides the value both names report.
		set => BusinessHoursUptimePercentage = value; 
	}

	/// <summary>
	/// Regional availability breakdown
	/// </summary>
	public List<RegionalAvailability> RegionalAvailability { get; set; } = new();

	/// <summary>
	/// Detailed downtime events with analysis
	/// </summary>
	public List<DowntimeEvent> DowntimeEvents { get; set; } = new();

	/// <summary>
	/// SLA credits generated for customers if SLA was breached
	/// </summary>
	public List<SlaCredit> SlaCredits { get; set; } = new();

	/// <summary>
	/// SLA penalties applied if SLA was breached
	/// </summary>
	public List<SlaPenalty> SlaPenalties { get; set; } = new();

	/// <summary>
	/// Report generation timestamp
	/// </summary>
	public DateTime GeneratedOnUtc { get; set; } = DateTime.UtcNow;

	/// <summary>
	/// Previous period report ID for trend analysis
	/// </summary>
	public DbObjectId? PreviousReportId { get; set; }

	/// <summary>
	/// Report version for tracking changes and recalculations
	/// </summary>
	public string CalculationVersion { get; set; } = "1.0";

	/// <summary>
	/// Whether this is the final report for the period (vs. interim)
	/// </summary>
	public bool IsFinalized { get; set; }

	/// <summary>
	/// Report approval status for audit purposes
	/// </summary>
	public string ApprovalStatus { get; set; } = "Pending";

	/// <summary>
	/// Who approved this report
	/// </summary>
	public string? ApprovedBy { get; set; }

	/// <summary>
	/// When report was approved
	/// </summary>
	public DateTime? ApprovedOnUtc { get; set; }

	/// <summary>
	/// Next scheduled report generation
	/// </summary>
	public DateTime? NextReportDueUtc { get; set; }

	/// <summary>
	/// Report notes and manual adjustments
	/// </summary>
	public string? Notes { get; set; }

	/// <summary>
	/// External system references (incident IDs, ticket numbers, etc.)
	/// </summary>
	public List<ExternalReference> ExternalReferences { get; set; } = new();

	/// <summary>
	/// Incident metrics for further analysis of SLA performance
	/// </summary>
	public IncidentMetrics? IncidentMetrics { get; set; }

	/// <summary>
	/// Alias for PeriodStartUtc for backward compatibility
	/// </summary>
	public DateTime PeriodStart 
	{ 
		// Both names share PeriodStartUtc and there is no separate field, so reads through either
		// name always agree. Code that only knows PeriodStart still sees the UTC field's value.
		get => PeriodStartUtc; 
		// The value is stored as given. Its DateTime.Kind is neither checked nor converted, so a
		// local time set through this name ends up in PeriodStartUtc unchanged. PeriodDays is not
		// recalculated either.
		set => PeriodStartUtc = value; 
	}

	/// <summary>
	/// Alias for PeriodEndUtc for backward compatibility
	/// </summary>
	public DateTime PeriodEnd 
	{ 
		// Shares storage with PeriodEndUtc, so a write through either name replaces the one
		// end-of-period value.
		get => PeriodEndUtc; 
		// As with PeriodStart, there is no conversion to UTC and nothing here orders the end
		// against PeriodStartUtc. Setting a 7-day span through these aliases leaves PeriodDays at
		// its default of 30 unless that is set too.
		set => PeriodEndUtc = value; 
	}

	/// <summary>
	/// Custom metrics and KPIs
	/// </summary>
	public Dictionary<string, decimal> CustomMetrics { get; set; } = new();

	/// <summary>
	/// Report tags for categorization
	/// </summary>
	public List<string> Tags { get; set; } = new();

	/// <summary>
	/// User who owns this report
	/// </summary>
	public DbObjectId? OwnerUserId { get; set; }

	/// <summary>
	/// Tenant ID for multi-tenant support
	/// </summary>
	public DbObjectId? OwnerTenantId { get; set; }

	/// <summary>
	/// Application ID for multi-application support
	/// </summary>
	public DbObjectId? OwnerApplicationId { get; set; }

	/// <summary>
	/// Namespace for data isolation
	/// </summary>
	public string? Namespace { get; set; }
	
	/// <summary>
	/// When this report was created
	/// </summary>
	public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

	/// <summary>
	/// When this report was last updated
	/// </summary>
	public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
	
	// Denormalized fields for efficient querying
	/// <summary>
	/// Service information for context
	/// </summary>
	[DenormalizedField("dravonix_monitored_services", "{ '_id': @ServiceId }", "#Id")]
	public MonitoredService? Service { get; set; }

	/// <summary>
	/// Previous report information for comparison
	/// </summary>
	[DenormalizedField("dravonix_sla_reports", "{ '_id': @PreviousReportId }", "#Id")]
	public SlaReport? PreviousReport { get; set; }
}
