namespace Dravonix.Common.Monitoring;

/// <summary>
/// Social media link shown on a status page
/// </summary>
public class SocialLink
{
}
