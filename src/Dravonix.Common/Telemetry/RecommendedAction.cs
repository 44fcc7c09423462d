using System;
using System.Collections.Generic;
using Dravonix.Common.Telemetry.Enum;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Recommended action for alert resolution
    /// </summary>
    public class RecommendedAction
    {
        /// <summary>
        /// Action description
        /// </summary>
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Priority (1-5, 1 = highest)
        /// </summary>
        public int Priority { get; set; } = 3;

        /// <summary>
        /// Required skills or permissions
        /// </summary>
        public List<string> RequiredSkills { get; set; } = new();

        /// <summary>
        /// Estimated time to implement
        /// </summary>
        public string? EstimatedDuration { get; set; }

        /// <summary>
        /// Risk level of the action
        /// </summary>
        public RiskLevel RiskLevel { get; set; } = RiskLevel.Low;

        /// <summary>
        /// Success probability score
        /// </summary>
        public double? EffectivenessScore { get; set; }

        /// <summary>
        /// Automation script URL if available
        /// </summary>
        public string? AutomationScript { get; set; }
    }
}
