namespace Dravonix.Common.Monitoring;

/// <summary>
/// Update posted on an incident
/// </summary>
public class IncidentUpdate
{
}
