// Stand-in for OElite's BaseEntity and BaseEntityCollection: only the members Dravonix.Common uses.
namespace OElite;

/// <summary>
/// Base of every stored entity
/// </summary>
public class BaseEntity
{
    public DbObjectId Id { get; set; }
}

/// <summary>
/// A list of stored entities
/// </summary>
public class BaseEntityCollection<T> : List<T> where T : BaseEntity
{
}
