using System.Collections.Generic;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Business impact assessment for dependency failures
    /// </summary>
    public class BusinessImpactAssessment
    {
        /// <summary>
        /// Estimated financial impact in cents
        /// </summary>
        public long? EstimatedRevenueImpactCents { get; set; }
        
        /// <summary>
        /// Number of customers affected
        /// </summary>
        public int? AffectedCustomers { get; set; }
        
        /// <summary>
        /// Business process impact level
        /// </summary>
        public BusinessImpactLevel ImpactLevel { get; set; } = BusinessImpactLevel.Low;
        
        /// <summary>
        /// Affected business processes
        /// </summary>
        public List<string> ImpactedProcesses { get; set; } = new();
        
        /// <summary>
        /// Compliance implications
        /// </summary>
        public List<string> ComplianceImplications { get; set; } = new();
        
        /// <summary>
        /// SLA violations
        /// </summary>
        public List<string> SlaViolations { get; set; } = new();
        
        /// <summary>
        /// Reputation risk level
        /// </summary>
        public ReputationRisk ReputationRisk { get; set; } = ReputationRisk.Low;
    }
}
