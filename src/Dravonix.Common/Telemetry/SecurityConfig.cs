/*
 * Telemetry security settings: both encryption flags default to on, the masking rules and
 * compliance frameworks start empty, and the classification defaults to "Internal".
 */
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Telemetry security configuration
    /// </summary>
    public class SecurityConfig
    {
        public bool EncryptInTransit { get; set; } = true;
        public bool EncryptAtRest { get; set; } = true;
        public List<DataMaskingRule> DataMaskingRules { get; set; } = new();
        public AccessControlConfig AccessControl { get; set; } = new();
        public List<string> ComplianceFrameworks { get; set; } = new();
        /// <summary>
        /// A free-form string, unlike the SecurityClassification enum on ServiceDependency, so
        /// values are not checked against a fixed set.
        /// </summary>
        public string DataClassification { get; set; } = "Internal";
    }
}
