/*
 * Holds one masking rule: field pattern, method name and an on/off flag.
 */
namespace Dravonix.Common.Telemetry
{
    public class DataMaskingRule
    {
        public string FieldPattern { get; set; } = string.Empty;
        public string MaskingMethod { get; set; } = "redact"; // redact, hash, encrypt
        public bool IsActive { get; set; } = true;
    }
}
