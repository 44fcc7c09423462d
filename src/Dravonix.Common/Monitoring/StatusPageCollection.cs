using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Collection of StatusPage entities
/// </summary>
public class StatusPageCollection : BaseEntityCollection<StatusPage>
{
}
