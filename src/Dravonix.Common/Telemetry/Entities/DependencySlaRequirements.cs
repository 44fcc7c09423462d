using System.Collections.Generic;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// SLA requirements for the dependency
    /// </summary>
    public class DependencySlaRequirements
    {
        /// <summary>
        /// Maximum response time in milliseconds
        /// </summary>
        public double MaxResponseTimeMs { get; set; }
        
        /// <summary>
        /// Minimum required availability percentage
        /// </summary>
        public double MinAvailabilityPercent { get; set; } = 99.9;
        
        /// <summary>
        /// Maximum error rate percentage
        /// </summary>
        public double MaxErrorRatePercent { get; set; } = 1.0;
        
        /// <summary>
        /// Minimum required throughput
        /// </summary>
        public double? RequiredThroughputRps { get; set; }
        
        /// <summary>
        /// Impact level for SLA violations
        /// </summary>
        public SlaViolationImpact ViolationImpact { get; set; } = SlaViolationImpact.Medium;
        
        /// <summary>
        /// Escalation contacts for SLA breaches
        /// </summary>
        public List<string> EscalationContacts { get; set; } = new();
    }
}
