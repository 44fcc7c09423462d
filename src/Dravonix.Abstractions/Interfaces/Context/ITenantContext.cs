using OElite;

namespace Dravonix.Common.Interfaces;

/// <summary>
/// Tenant context provider for multi-tenant support
/// </summary>
public interface ITenantContext
{
    /// <summary>
    /// Gets the current tenant ID
    /// </summary>
    DbObjectId? CurrentTenantId { get; }

    /// <summary>
    /// Gets the current tenant instance
    /// </summary>
    object? CurrentTenant { get; }

    /// <summary>
    /// Gets whether multi-tenancy is enabled
    /// </summary>
    bool IsMultiTenantEnabled { get; }

    /// <summary>
    /// Sets the current tenant context
    /// </summary>
    void SetCurrentTenant(DbObjectId tenantId);

    /// <summary>
    /// Clears the current tenant context
    /// </summary>
    void ClearCurrentTenant();
}
