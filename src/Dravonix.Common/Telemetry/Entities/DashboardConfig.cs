using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Dashboard configuration
    /// </summary>
    public class DashboardConfig
    {
        /// <summary>
        /// Default dashboard layout
        /// </summary>
        public string DefaultLayout { get; set; } = "standard";
        
        /// <summary>
        /// Dashboard refresh interval in seconds
        /// </summary>
        public int RefreshIntervalSeconds { get; set; } = 30;
        
        /// <summary>
        /// Custom dashboards
        /// </summary>
        public List<CustomDashboard> CustomDashboards { get; set; } = new();
        
        /// <summary>
        /// Widget preferences
        /// </summary>
        public Dictionary<string, object> WidgetPreferences { get; set; } = new();
    }
}
