namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of approval gates
/// </summary>
public enum ApprovalType
{
    /// <summary>
    /// Single approval required
    /// </summary>
    Single = 0,

    /// <summary>
    /// All approvers must approve
    /// </summary>
    AllApprovers = 1,

    /// <summary>
    /// Minimum number of approvals required
    /// </summary>
    MinimumApprovers = 2,

    /// <summary>
    /// Multi-level approval hierarchy
    /// </summary>
    Hierarchical = 3
}
