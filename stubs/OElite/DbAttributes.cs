// Stand-in for OElite's data-layer attributes: they keep what they are given, for a data layer to read.
namespace OElite;

[AttributeUsage(AttributeTargets.Class)]
public class DbCollectionAttribute(string name, DbNamingConvention namingConvention = DbNamingConvention.AsIs) : Attribute
{
    public string Name { get; } = name;
    public DbNamingConvention NamingConvention { get; } = namingConvention;
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DbIndexAttribute(string name, params string[] fields) : Attribute
{
    public string Name { get; } = name;
    public string[] Fields { get; } = fields;
    public bool IsUnique { get; set; }
    public int[]? Directions { get; set; }
}

[AttributeUsage(AttributeTargets.Class)]
public class DbShardKeyAttribute(string[] fields) : Attribute
{
    public string[] Fields { get; } = fields;
    public bool IncludeRegion { get; set; }
    public string? RegionStrategy { get; set; }
}

[AttributeUsage(AttributeTargets.Property)]
public class DenormalizedFieldAttribute(
    string collection,
    string filter,
    string valuePath,
    string? sortPath = null,
    string? fallbackValue = null,
    string? format = null,
    DenormalizedValueExtractType extractType = DenormalizedValueExtractType.First,
    bool keepUpdated = true) : Attribute
{
    public string Collection { get; } = collection;
    public string Filter { get; } = filter;
    public string ValuePath { get; } = valuePath;
    public string? SortPath { get; } = sortPath;
    public string? FallbackValue { get; } = fallbackValue;
    public string? Format { get; } = format;
    public DenormalizedValueExtractType ExtractType { get; } = extractType;
    public bool KeepUpdated { get; } = keepUpdated;
}
