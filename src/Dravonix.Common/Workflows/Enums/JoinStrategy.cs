namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Join strategies for parallel execution branches
/// </summary>
public enum JoinStrategy
{
    /// <summary>
    /// Wait for all branches to complete
    /// </summary>
    All = 0,

    /// <summary>
    /// Continue when any branch completes
    /// </summary>
    Any = 1,

    /// <summary>
    /// Continue when minimum number of branches complete
    /// </summary>
    MinRequired = 2,

    /// <summary>
    /// Continue when first successful completion
    /// </summary>
    FirstSuccess = 3
}
