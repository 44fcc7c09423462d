namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Seasonal component from decomposition
    /// </summary>
    public class SeasonalComponent
    {
        /// <summary>
        /// This is a free-form string, not an enum, so any value is accepted here.
        /// </summary>
        public string ComponentType { get; set; } = string.Empty; // Trend, Seasonal, Residual
        public int PeriodLength { get; set; }
        public double Amplitude { get; set; }
        public double PhaseShift { get; set; }
        public double Confidence { get; set; }
    }
}
