using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Collection of Incident objects with specialized monitoring incident operations
/// </summary>
public class IncidentCollection : BaseEntityCollection<Incident>
{
}
