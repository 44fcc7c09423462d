using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Potential cause of an alert
    /// </summary>
    public class PotentialCause
    {
        /// <summary>
        /// Cause description
        /// </summary>
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Likelihood score (0-1)
        /// </summary>
        public double LikelihoodScore { get; set; }

        /// <summary>
        /// Historical occurrences of this cause
        /// </summary>
        public int? HistoricalOccurrences { get; set; }

        /// <summary>
        /// Supporting evidence
        /// </summary>
        public List<string> Evidence { get; set; } = new();

        /// <summary>
        /// Related components
        /// </summary>
        public List<string> RelatedComponents { get; set; } = new();
    }
}
