// Stand-in for OElite's BaseQuery: nothing in Dravonix.Common reads a member of it.
namespace OElite.Common;

public class BaseQuery
{
}
