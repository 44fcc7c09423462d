namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Business metric definition
    /// </summary>
    public class BusinessMetricDefinition
    {
        /// <summary>
        /// Metric name
        /// </summary>
        public string Name { get; set; } = string.Empty;
        
        /// <summary>
        /// Business description
        /// </summary>
        public string BusinessDescription { get; set; } = string.Empty;
        
        /// <summary>
        /// Business owner
        /// </summary>
        public string BusinessOwner { get; set; } = string.Empty;
        
        /// <summary>
        /// Calculation method
        /// </summary>
        public string CalculationMethod { get; set; } = string.Empty;
        
        /// <summary>
        /// Target value or threshold
        /// </summary>
        public string TargetValue { get; set; } = string.Empty;
        
        /// <summary>
        /// Business importance level (1-5)
        /// </summary>
        public int BusinessImportance { get; set; } = 3;
    }
}
