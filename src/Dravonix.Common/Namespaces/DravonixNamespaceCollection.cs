using OElite;

namespace Dravonix.Common.Namespaces;
/// <summary>
/// Collection of DravonixNamespace objects with specialized Dravonix operations
/// </summary>
public class DravonixNamespaceCollection : BaseEntityCollection<DravonixNamespace>
{
}
