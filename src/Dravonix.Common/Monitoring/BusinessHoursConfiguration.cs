using System;
using System.Collections.Generic;

namespace Dravonix.Common.Monitoring;

/// <summary>
/// Business hours configuration for alert suppression
/// </summary>
public class BusinessHoursConfiguration
{
    /// <summary>
    /// Timezone for business hours
    /// </summary>
    public string TimeZone { get; set; } = "UTC";
    
    /// <summary>
    /// Business hours start time (HH:mm format)
    /// </summary>
    public string StartTime { get; set; } = "09:00";
    
    /// <summary>
    /// Business hours end time (HH:mm format)
    /// </summary>
    public string EndTime { get; set; } = "17:00";
    
    /// <summary>
    /// Days of the week considered business days
    /// </summary>
    public List<int> BusinessDays { get; set; } = new()
    {
        (int)DayOfWeek.Monday,
        (int)DayOfWeek.Tuesday,
        (int)DayOfWeek.Wednesday,
        (int)DayOfWeek.Thursday,
        (int)DayOfWeek.Friday
    };
    
    /// <summary>
    /// Holidays that are not business hours
    /// </summary>
    public List<DateTime> Holidays { get; set; } = new();
    
    /// <summary>
    /// Additional exclusion periods
    /// </summary>
    public List<ExclusionPeriod> Exclusions { get; set; } = new();
}
