using System;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using OElite;
using OElite.Common.Infrastructure;

namespace Dravonix.Common.Infrastructure;

/// <summary>
/// Dravonix-specific application configuration.
/// Extends BaseAppConfig with Dravonix-specific settings.
/// </summary>
public class DravonixAppConfig(
    string jsonConfig,
    ILogger? logger = null,
    IOElitePathResolver? pathResolver = null
    ) : BaseAppConfig(OeAppType.WorkerService, jsonConfig, logger, "dravonix", pathResolver)
{
    /// <summary>
    /// The full class name of the DbCentre implementation used by this application
    /// </summary>
    public override string DbCentreFullClassName => "Dravonix.Data.DravonixDbCentre, Dravonix.Data";

    /// <summary>
    /// RabbitMQ messaging configuration
    /// </summary>
    public RabbitMqConfig? RabbitMq { get; set; }
    
    /// <summary>
    /// Redis cache configuration
    /// </summary>
    public RedisCacheConfig? RedisCache { get; set; }
}

/// <summary>
/// RabbitMQ messaging configuration.
/// </summary>
public class RabbitMqConfig
{
    /// <summary>
    /// Both are nullable, so a config without a RabbitMq section still binds.
    /// </summary>
    public string? ConnectionString { get; set; }
    public string? ExchangeName { get; set; }
    
    /// <summary>
    /// Queues a message; currently completes without sending anything
    /// </summary>
    public Task QueuemeAsync(object message, string queueName, 
        string? correlationId = null, string? contentType = null,
        bool persistent = true, bool immediate = false,
        bool useDlx = false, string dlxType = "direct", 
        bool enableTracing = false, CancellationToken ct = default)
    {
        return Task.CompletedTask;
    }
}

/// <summary>
/// Redis cache configuration.
/// </summary>
public class RedisCacheConfig
{
    public string? ConnectionString { get; set; }
    /// <summary>
    /// Lifetime of a cached entry in minutes; the default of 60 is one hour.
    /// </summary>
    public int DefaultExpirationMinutes { get; set; } = 60;
    
    /// <summary>
    /// Caches data; currently completes without storing anything
    /// </summary>
    public Task CachemeAsync<T>(string key, T value, int? expirationMinutes = null, 
        int version = 0, CancellationToken ct = default)
    {
        return Task.CompletedTask;
    }
    
    /// <summary>
    /// Finds cached data; currently always returns the default value
    /// </summary>
    public Task<T?> FindmeAsync<T>(string key, bool skipCache = false,
        bool forceRefresh = false, 
        Func<T?, Task<bool>>? validator = null,
        Func<Task<T>>? factory = null,
        CancellationToken ct = default)
    {
        // default(T) is null for reference types and the zero value for value types, such as 0 for
        // int or false for bool.
        return Task.FromResult<T?>(default(T));
    }
}
