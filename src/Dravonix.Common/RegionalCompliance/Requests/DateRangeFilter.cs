namespace Dravonix.Common.RegionalCompliance.Requests;

/// <summary>
/// Date range filter of a request
/// </summary>
public class DateRangeFilter
{
}
