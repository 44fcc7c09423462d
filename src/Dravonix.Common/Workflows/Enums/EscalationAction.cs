namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Actions to take on approval timeout or failure
/// </summary>
public enum EscalationAction
{
    /// <summary>
    /// Auto-approve the request
    /// </summary>
    AutoApprove = 0,

    /// <summary>
    /// Auto-reject the request
    /// </summary>
    AutoReject = 1,

    /// <summary>
    /// Escalate to manager
    /// </summary>
    Escalate = 2,

    /// <summary>
    /// Fail the workflow
    /// </summary>
    Fail = 3,

    /// <summary>
    /// Extend timeout period
    /// </summary>
    ExtendTimeout = 4
}
