namespace Dravonix.Common.Monitoring;

/// <summary>
/// Post-mortem analysis of an incident
/// </summary>
public class PostMortemAnalysis
{
}
