namespace Dravonix.Common.Monitoring;

/// <summary>
/// Root cause analysis of an incident
/// </summary>
public class RootCauseAnalysis
{
}
