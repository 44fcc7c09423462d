namespace Dravonix.Common.Monitoring;

/// <summary>
/// Reference to an external system or document
/// </summary>
public class ExternalReference
{
}
