using System.Threading.Tasks;
using OElite;

namespace Dravonix.Common.Interfaces;

/// <summary>
/// Namespace context provider for multi-namespace support
/// </summary>
public interface INamespaceContext
{
    /// <summary>
    /// Gets the current namespace ID
    /// </summary>
    DbObjectId? CurrentNamespaceId { get; }

    /// <summary>
    /// Gets the current namespace instance
    /// </summary>
    object? CurrentNamespace { get; }

    /// <summary>
    /// Gets the current namespace name
    /// </summary>
    string? CurrentNamespaceName { get; }

    /// <summary>
    /// Gets the current application ID within the namespace
    /// </summary>
    DbObjectId? CurrentApplicationId { get; }

    /// <summary>
    /// Sets the current namespace context
    /// </summary>
    Task SetCurrentNamespaceAsync(DbObjectId namespaceId);

    /// <summary>
    /// Clears the current namespace context
    /// </summary>
    Task ClearCurrentNamespaceAsync();
}
