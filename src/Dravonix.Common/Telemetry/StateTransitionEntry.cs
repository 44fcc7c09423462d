/*
 * Records one move of a workflow from one named state to another, with when it happened, what
 * triggered it and how long it took.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// State transition entry
    /// </summary>
    public class StateTransitionEntry
    {
        public string FromState { get; set; } = string.Empty;
        public string ToState { get; set; } = string.Empty;
        public DateTime Timestamp { get; set; }
        public string? TransitionEvent { get; set; }
        /// <summary>
        /// Defaults to TimeSpan.Zero when not set.
        /// </summary>
        public TimeSpan TransitionDuration { get; set; }
        public Dictionary<string, object> StateData { get; set; } = new();
    }
}
