namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Logical operators for combining conditions
/// </summary>
public enum WorkflowLogicalOperator
{
    /// <summary>Logical AND operator</summary>
    And = 0,

    /// <summary>Logical OR operator</summary>
    Or = 1,

    /// <summary>Logical NOT operator</summary>
    Not = 2
}
