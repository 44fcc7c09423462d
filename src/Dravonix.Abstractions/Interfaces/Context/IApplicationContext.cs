using System.Threading.Tasks;
using OElite;

namespace Dravonix.Common.Interfaces;

/// <summary>
/// Application context provider for multi-application support within namespaces
/// </summary>
public interface IApplicationContext
{
    /// <summary>
    /// Gets the current application ID
    /// </summary>
    DbObjectId? CurrentApplicationId { get; }

    /// <summary>
    /// Gets the current application instance
    /// </summary>
    object? CurrentApplication { get; }

    /// <summary>
    /// Gets the current namespace name (application name prefix)
    /// </summary>
    string? CurrentNamespace { get; }

    /// <summary>
    /// Gets whether application isolation is enabled
    /// </summary>
    bool IsApplicationIsolationEnabled { get; }

    /// <summary>
    /// Sets the current application context
    /// </summary>
    /// <param name="applicationId">The application ID</param>
    /// <param name="namespaceName">Optional namespace name for this application</param>
    Task SetCurrentApplicationAsync(DbObjectId applicationId, string? namespaceName = null);

    /// <summary>
    /// Clears the current application context
    /// </summary>
    Task ClearCurrentApplicationAsync();
}
