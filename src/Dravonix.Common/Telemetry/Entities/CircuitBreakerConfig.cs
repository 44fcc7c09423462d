using System;
using Newtonsoft.Json;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Circuit breaker configuration for dependencies
    /// </summary>
    public class CircuitBreakerConfig
    {
        /// <summary>
        /// Whether circuit breaker protection is enabled
        /// </summary>
        public bool Enabled { get; set; }
        
        /// <summary>
        /// Failure threshold before opening circuit
        /// </summary>
        public int FailureThreshold { get; set; } = 5;
        
        /// <summary>
        /// Time window for failure counting in seconds
        /// </summary>
        public int TimeWindowSeconds { get; set; } = 60;
        
        /// <summary>
        /// Recovery timeout in seconds
        /// </summary>
        public int RecoveryTimeoutSeconds { get; set; } = 30;
        
        /// <summary>
        /// Current circuit state
        /// </summary>
        public Enum.CircuitBreakerState State { get; set; }
        
        /// <summary>
        /// Last state change timestamp
        /// </summary>
        public DateTime? LastStateChange { get; set; }
    }
}
