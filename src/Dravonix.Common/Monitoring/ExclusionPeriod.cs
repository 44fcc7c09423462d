namespace Dravonix.Common.Monitoring;

/// <summary>
/// Period excluded from business hours
/// </summary>
public class ExclusionPeriod
{
}
