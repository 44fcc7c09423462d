namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of loops
/// </summary>
public enum LoopType
{
    /// <summary>
    /// For-each collection iteration
    /// </summary>
    ForEach = 0,

    /// <summary>
    /// While condition loop
    /// </summary>
    While = 1,

    /// <summary>
    /// Do-while condition loop
    /// </summary>
    DoWhile = 2,

    /// <summary>
    /// For loop with counter
    /// </summary>
    For = 3
}
