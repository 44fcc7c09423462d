using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Escalation policy configuration
    /// </summary>
    public class EscalationPolicy
    {
        /// <summary>
        /// Policy name
        /// </summary>
        public string Name { get; set; } = string.Empty;
        
        /// <summary>
        /// Escalation levels
        /// </summary>
        public List<EscalationLevel> Levels { get; set; } = new();
    }
    
    /// <summary>
    /// Individual escalation level
    /// </summary>
    public class EscalationLevel
    {
        /// <summary>
        /// Level number (1, 2, 3, etc.)
        /// </summary>
        public int Level { get; set; }
        
        /// <summary>
        /// Delay before escalating to next level in minutes
        /// </summary>
        public int DelayMinutes { get; set; }
        
        /// <summary>
        /// Notification targets for this level
        /// </summary>
        public List<string> NotificationTargets { get; set; } = new();
    }
}
