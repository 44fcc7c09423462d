/*
 * Gathers storage names as string constants, one nested class per name, with the text in that
 * class's Name field, so callers write DbSchema.Invoices.Name instead of a literal. Every value is
 * lowercase snake_case. Because the fields are const, their text is copied at compile time into
 * any assembly that reads them, so a changed value reaches that assembly only after it is rebuilt.
 */
namespace Dravonix.Common.Infrastructure;

public static class DbSchema
{
	/// <summary>
	/// Classes with the Dravonix prefix drop it in their value, so DravonixApiClients gives
	/// "api_clients", not "dravonix_api_clients".
	/// </summary>
	public class DravonixApiClients
	{
		public const string Name = "api_clients";
	}

	public class DravonixTenants
	{
		public const string Name = "tenants";
	}

	public class MfaBackupCodes
	{
		public const string Name = "mfa_backup_codes";
	}

	public class DravonixAuditLogs
	{
		public const string Name = "audit_logs";
	}

	public class DravonixJobs
	{
		public const string Name = "jobs";
	}

	public class AnomalyAlerts
	{
		public const string Name = "anomaly_alerts";
	}

	public class DravonixProcesses
	{
		public const string Name = "processes";
	}

	public class DravonixUsers
	{
		public const string Name = "users";
	}

	public class SlaReports
	{
		public const string Name = "sla_reports";
	}

	public class NotificationSubscriptions
	{
		public const string Name = "notification_subscriptions";
	}

	public class NotificationDeliveries
	{
		public const string Name = "notification_deliveries";
	}

	public class UptimeMonitors
	{
		public const string Name = "uptime_monitors";
	}

	public class HealthCheckResults
	{
		public const string Name = "health_check_results";
	}

	public class NotificationLogs
	{
		public const string Name = "notification_logs";
	}

	public class Incidents
	{
		public const string Name = "incidents";
	}

	public class UserSessions
	{
		public const string Name = "user_sessions";
	}

	public class NotificationChannels
	{
		public const string Name = "notification_channels";
	}

	public class NotificationTemplates
	{
		public const string Name = "notification_templates";
	}

	public class OAuth2Providers
	{
		public const string Name = "oauth2_providers";
	}

	public class StatusPages
	{
		public const string Name = "status_pages";
	}

	public class DravonixWorkflows
	{
		public const string Name = "workflows";
	}

	/// <summary>
	/// The value shortens the class name: ObservabilityConfigurations maps to
	/// "observability_configs".
	/// </summary>
	public class ObservabilityConfigurations
	{
		public const string Name = "observability_configs";
	}

	public class MonitoredServices
	{
		public const string Name = "monitored_services";
	}

	public class UptimeCheckResults
	{
		public const string Name = "uptime_check_results";
	}

	public class PerformanceBaselines
	{
		public const string Name = "performance_baselines";
	}

	public class WorkflowMetrics
	{
		public const string Name = "workflow_metrics";
	}

	public class ServiceDependencies
	{
		public const string Name = "service_dependencies";
	}

	/// <summary>
	/// The value is shorter than the class name here too, because "execution" is dropped.
	/// </summary>
	public class WorkflowExecutionTraces
	{
		public const string Name = "workflow_traces";
	}

	public class TraceSpans
	{
		public const string Name = "trace_spans";
	}

	/// <summary>
	/// ApiKeys ("api_keys") and DravonixApiClients ("api_clients") are separate names with distinct
	/// values.
	/// </summary>
	public class ApiKeys
	{
		public const string Name = "api_keys";
	}

	public class Subscriptions
	{
		public const string Name = "subscriptions";
	}

	public class ApprovalGates
	{
		public const string Name = "approval_gates";
	}

	public class Billing
	{
		public const string Name = "billing";
	}

	public class Invoices
	{
		public const string Name = "invoices";
	}
}
