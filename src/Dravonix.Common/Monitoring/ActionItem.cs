namespace Dravonix.Common.Monitoring;

/// <summary>
/// Follow-up action item of an incident
/// </summary>
public class ActionItem
{
}
