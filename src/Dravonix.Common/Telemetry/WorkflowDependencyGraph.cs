/*
 * Describes workflow dependencies as lists of nodes and edges, plus a critical path.
 */
using System.Collections.Generic;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Workflow dependency graph
    /// </summary>
    public class WorkflowDependencyGraph
    {
        public List<WorkflowDependencyNode> Nodes { get; set; } = new();
        public List<WorkflowDependencyEdge> Edges { get; set; } = new();
        /// <summary>
        /// Holds plain strings, not node objects; all three lists start empty.
        /// </summary>
        public List<string> CriticalPath { get; set; } = new();
    }
}
