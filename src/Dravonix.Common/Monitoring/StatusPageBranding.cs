namespace Dravonix.Common.Monitoring;

/// <summary>
/// Branding of a status page
/// </summary>
public class StatusPageBranding
{
}
