using Dravonix.Common.Jobs.Enums;

namespace Dravonix.Common.Workflows.Responses;

/// <summary>
/// Response object for workflow job definitions
/// </summary>
public class WorkflowJobResponse
{
    /// <summary>
    /// Job type
    /// </summary>
    public string JobType { get; set; } = string.Empty;

    /// <summary>
    /// Job priority
    /// </summary>
    public JobPriority Priority { get; set; }

    /// <summary>
    /// Job parameters
    /// </summary>
    public object? Parameters { get; set; }

    /// <summary>
    /// Constructor from WorkflowJobDefinition
    /// </summary>
    public WorkflowJobResponse(WorkflowJobDefinition job)
    {
        JobType = job.JobType;
        Priority = job.Priority;
        Parameters = job.Parameters;
    }
}
