// Stand-in for OElite's BaseAppConfig and IOElitePathResolver: only the members Dravonix.Common uses.
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace OElite.Common.Infrastructure;

public interface IOElitePathResolver
{
}

/// <summary>
/// Base of an application's configuration: fills the derived configuration's properties from its JSON
/// </summary>
public abstract class BaseAppConfig
{
    protected BaseAppConfig(OeAppType appType, string jsonConfig, ILogger? logger, string appName,
        IOElitePathResolver? pathResolver)
    {
        JsonConvert.PopulateObject(jsonConfig, this);
    }

    /// <summary>
    /// The full class name of the DbCentre implementation used by the application
    /// </summary>
    public abstract string DbCentreFullClassName { get; }
}
