using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Alerting configuration
    /// </summary>
    public class AlertingConfig
    {
        /// <summary>
        /// Enable alerting
        /// </summary>
        public bool Enabled { get; set; } = true;
        
        /// <summary>
        /// Default notification channels
        /// </summary>
        public List<string> DefaultChannels { get; set; } = new();
        
        /// <summary>
        /// Alert rules
        /// </summary>
        public List<AlertRule> AlertRules { get; set; } = new();
        
        /// <summary>
        /// Escalation policies
        /// </summary>
        public List<EscalationPolicy> EscalationPolicies { get; set; } = new();
        
        /// <summary>
        /// Suppression rules
        /// </summary>
        public List<SuppressionRule> SuppressionRules { get; set; } = new();
        
        /// <summary>
        /// Alert throttling configuration
        /// </summary>
        public AlertThrottlingConfig ThrottlingConfig { get; set; } = new();
    }
    
    /// <summary>
    /// Alert throttling configuration
    /// </summary>
    public class AlertThrottlingConfig
    {
        /// <summary>
        /// Enable throttling
        /// </summary>
        public bool Enabled { get; set; } = true;
        
        /// <summary>
        /// Maximum alerts per window
        /// </summary>
        public int MaxAlertsPerWindow { get; set; } = 10;
        
        /// <summary>
        /// Time window in minutes
        /// </summary>
        public int TimeWindowMinutes { get; set; } = 60;
        
        /// <summary>
        /// Throttling action (suppress, aggregate, delay)
        /// </summary>
        public string ThrottleAction { get; set; } = "suppress";
    }
}
