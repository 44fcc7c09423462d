/*
 * Holds the details of one anomaly detection: algorithm, confidence and anomaly scores, optional
 * baseline, observed value and deviation, significance, named feature values and window.
 */
namespace Dravonix.Common.Telemetry.Enum;

public class AnomalyDetectionDetails
{
    public string Algorithm { get; set; } = string.Empty;
    public double ConfidenceScore { get; set; }
    public double AnomalyScore { get; set; }
    public double? BaselineValue { get; set; }
    public double? ObservedValue { get; set; }
    public double? DeviationPercent { get; set; }
    public double? StatisticalSignificance { get; set; }
    public Dictionary<string, double> FeatureValues { get; set; } = new();
    public string? DetectionWindow { get; set; }
}
