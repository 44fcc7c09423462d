/*
 * Summarises one queue's state: depth, processing rate, worker count, paused flag and average
 * processing time.
 */
namespace Dravonix.Common.Queues.Responses;

public class QueueInfo
{
    public required string QueueName { get; set; }
    public int Depth { get; set; }
    public decimal ProcessingRate { get; set; }
    public int ActiveWorkers { get; set; }
    public bool IsPaused { get; set; }
    public decimal AverageProcessingTimeMs { get; set; }
}
