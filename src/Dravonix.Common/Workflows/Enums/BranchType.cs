namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of conditional branches
/// </summary>
public enum BranchType
{
    /// <summary>
    /// If-Else branch
    /// </summary>
    IfElse = 0,

    /// <summary>
    /// Switch-case branch
    /// </summary>
    Switch = 1
}
