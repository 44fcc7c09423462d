using OElite;

namespace Dravonix.Common.Interfaces;

/// <summary>
/// User context provider for authenticated user information
/// </summary>
public interface IUserContext
{
    /// <summary>
    /// Gets the current user ID
    /// </summary>
    DbObjectId? CurrentUserId { get; }

    /// <summary>
    /// Gets the current user instance
    /// </summary>
    object? CurrentUser { get; }

    /// <summary>
    /// Gets whether the current user is an admin
    /// </summary>
    bool IsAdmin { get; }

    /// <summary>
    /// Sets the current user context
    /// </summary>
    void SetCurrentUser(DbObjectId userId);

    /// <summary>
    /// Clears the current user context
    /// </summary>
    void ClearCurrentUser();
}
