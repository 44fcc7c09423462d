// Stand-in for OElite's enums: only the members Dravonix.Common uses.
namespace OElite;

public enum DbNamingConvention
{
    AsIs,
    CamelCase,
    PascalCase,
    SnakeCase
}

public enum DenormalizedValueExtractType
{
    First
}

public enum OeAppType
{
    WorkerService
}
