namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Error notification configuration
/// </summary>
public class NotificationConfig
{
}
