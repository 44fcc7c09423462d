namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of compensation strategies
/// </summary>
public enum CompensationType
{
    /// <summary>
    /// Reverse order compensation
    /// </summary>
    ReverseOrder = 0,

    /// <summary>
    /// Specific step compensation
    /// </summary>
    SpecificStep = 1,

    /// <summary>
    /// Parallel compensation
    /// </summary>
    Parallel = 2,

    /// <summary>
    /// No compensation
    /// </summary>
    None = 3
}
