namespace Dravonix.Common.Workflows.WorkflowExecution;

/// <summary>
/// Error handling strategies for parallel execution
/// </summary>
public enum ErrorHandlingStrategy
{
    /// <summary>
    /// Fail immediately on first error
    /// </summary>
    FailImmediately = 0,

    /// <summary>
    /// Continue execution despite errors
    /// </summary>
    ContinueAll = 1,

    /// <summary>
    /// Retry failed branches then fail
    /// </summary>
    RetryThenFail = 2,

    /// <summary>
    /// Execute error handling workflow
    /// </summary>
    ExecuteHandler = 3
}
