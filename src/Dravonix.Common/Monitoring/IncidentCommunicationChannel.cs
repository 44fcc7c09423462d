namespace Dravonix.Common.Monitoring;

/// <summary>
/// Channel through which an incident is communicated
/// </summary>
public class IncidentCommunicationChannel
{
}
