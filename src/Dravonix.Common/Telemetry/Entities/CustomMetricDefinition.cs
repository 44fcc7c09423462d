/*
 * Holds one custom metric's name, unit, aggregation method and required tags.
 */
using System;
using Newtonsoft.Json;

namespace Dravonix.Common.Telemetry
{
    public class CustomMetricDefinition
    {
        public string Name { get; set; } = string.Empty;
        public string UnitOfMeasure { get; set; } = string.Empty;
        public string AggregationMethod { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to an empty array, not null.
        /// </summary>
        public string[] RequiredTags { get; set; } = Array.Empty<string>();
    }
}
