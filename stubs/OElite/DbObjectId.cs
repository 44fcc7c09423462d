// Stand-in for OElite's DbObjectId: only the members Dravonix.Common uses.
namespace OElite;

/// <summary>
/// Identifier of a stored entity, written as 24 hexadecimal digits; the default value is Empty
/// </summary>
public readonly struct DbObjectId : IEquatable<DbObjectId>
{
    private const string EmptyText = "000000000000000000000000";
    private readonly string? _text;

    public static readonly DbObjectId Empty = default;

    /// <summary>
    /// Reads an id from its 24-hex-digit text, as ids arrive from storage or a request
    /// </summary>
    public DbObjectId(string text)
    {
        if (text is not { Length: 24 } || !text.All(Uri.IsHexDigit))
        {
            throw new FormatException($"'{text}' is not a 24-hex-digit id");
        }

        _text = text.ToLowerInvariant();
    }

    public bool Equals(DbObjectId other) => ToString() == other.ToString();

    public override bool Equals(object? obj) => obj is DbObjectId other && Equals(other);

    public override int GetHashCode() => ToString().GetHashCode();

    public override string ToString() => _text ?? EmptyText;

    public static bool operator ==(DbObjectId left, DbObjectId right) => left.Equals(right);

    public static bool operator !=(DbObjectId left, DbObjectId right) => !left.Equals(right);
}

public static class DbObjectIdExtensions
{
    public static bool IsNullOrEmpty(this DbObjectId id) => id == DbObjectId.Empty;
}
