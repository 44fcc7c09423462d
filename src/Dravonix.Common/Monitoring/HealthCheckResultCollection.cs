using OElite;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Collection of HealthCheckResult objects with specialized monitoring health check operations
/// </summary>
public class HealthCheckResultCollection : BaseEntityCollection<HealthCheckResult>
{
}
