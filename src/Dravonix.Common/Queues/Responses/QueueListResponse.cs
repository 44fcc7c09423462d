/*
 * Lists queue summaries with totals that are stored separately, not computed from the list.
 */
using System.Collections.Generic;

namespace Dravonix.Common.Queues.Responses;

public class QueueListResponse
{
    public required List<QueueInfo> Queues { get; set; }
    public int TotalQueues { get; set; }
    public int TotalJobsAcrossQueues { get; set; }
}
