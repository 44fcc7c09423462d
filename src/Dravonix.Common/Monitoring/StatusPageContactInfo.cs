namespace Dravonix.Common.Monitoring;

/// <summary>
/// Contact information shown on a status page
/// </summary>
public class StatusPageContactInfo
{
}
