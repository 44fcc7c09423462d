/*
 * Turns plain English lines into a WorkflowDefinition by matching each line against a fixed set of
 * sentence shapes. Parse clears the five working collections, trims lines, drops blanks and lines
 * starting with #, then hands each line to ParseLine, which routes it to one handler that adds a
 * state, an event with trigger, a job, a transition or a conditional trigger. The collections are
 * instance fields reused on every call, so one instance isn't suited to concurrent Parse calls.
 */
using System.Text.RegularExpressions;
using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Parses human language workflow definitions into executable workflow definitions
/// </summary>
public class WorkflowDefinitionParser
{
    /// <summary>
    /// Working sets for one Parse: dictionaries keep the last entry for a repeated key, lists keep
    /// every entry.
    /// </summary>
    private readonly Dictionary<string, WorkflowStateDefinition> _states = new();
    private readonly List<WorkflowTransition> _transitions = new();
    private readonly Dictionary<string, WorkflowEventDefinition> _events = new();
    private readonly Dictionary<string, WorkflowJobDefinition> _jobs = new();
    private readonly List<WorkflowTrigger> _triggers = new();

    public WorkflowDefinition Parse(string humanLanguageDescription)
    {
        _states.Clear();
        _transitions.Clear();
        _events.Clear();
        _jobs.Clear();
        _triggers.Clear();

        // Splitting on '\n' leaves the '\r' of CRLF text, which the following Trim removes.
        var lines = humanLanguageDescription.Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.Trim())
            .Where(line => !string.IsNullOrEmpty(line) && !line.StartsWith("#"))
            .ToArray();

        foreach (var line in lines)
        {
            ParseLine(line);
        }

        // Copies go into new collections so the returned definition is unaffected when the next
        // Parse clears the fields.
        return new WorkflowDefinition
        {
            Description = ExtractDescription(humanLanguageDescription),
            States = new(_states),
            Transitions = new(_transitions),
            Events = new(_events),
            Jobs = new(_jobs),
            Triggers = new(_triggers)
        };
    }

    /// <summary>
    /// Order matters: a line containing both "when " and " is " becomes a state definition even
    /// though it starts with when, and only when lines without " is " reach the event handler.
    /// Checks ignore case, and a line matching no shape is dropped.
    /// </summary>
    private void ParseLine(string line)
    {
        // State definitions: "When payment is created, create payment"
        if (line.Contains("when ", StringComparison.OrdinalIgnoreCase) && line.Contains(" is ", StringComparison.OrdinalIgnoreCase))
        {
            ParseStateDefinition(line);
            return;
        }

        // Event listeners: "On payment_success"
        if (line.StartsWith("on ", StringComparison.OrdinalIgnoreCase) || line.StartsWith("when ", StringComparison.OrdinalIgnoreCase))
        {
            ParseEventTrigger(line);
            return;
        }

        // Job execution: "Execute workflow_failure_email"
        if (line.StartsWith("execute ", StringComparison.OrdinalIgnoreCase) || line.StartsWith("run ", StringComparison.OrdinalIgnoreCase))
        {
            ParseJobDefinition(line);
            return;
        }

        // Transitions: "After approval, proceed to shipping"
        if (line.Contains("after ", StringComparison.OrdinalIgnoreCase) && line.Contains(", "))
        {
            ParseTransition(line);
            return;
        }

        // Conditional logic: "If payment fails, send payment link"
        if (line.StartsWith("if ", StringComparison.OrdinalIgnoreCase))
        {
            ParseConditionalTrigger(line);
        }
    }

    private void ParseStateDefinition(string line)
    {
        // "When payment is created, create payment"
        var match = Regex.Match(line, @"when\s+(.+?)\s+is\s+(.+?),\s*(.+)$", RegexOptions.IgnoreCase);
        if (match.Success)
        {
            var description = match.Groups[1].Value.Trim();
            var state = match.Groups[2].Value.Trim().Replace(" ", "_");
            var actions = match.Groups[3].Value.Trim();

            _states[state] = new WorkflowStateDefinition
            {
                Description = description + " is " + state.Replace("_", " "),
                OnEnter = ParseActions(actions)
            };
        }
    }

    private void ParseEventTrigger(string line)
    {
        // "On payment_success, execute invoice_creation job"
        var match = Regex.Match(line, @"(?:on|when)\s+(.+?),\s*(.+)$", RegexOptions.IgnoreCase);
        if (match.Success)
        {
            var eventName = match.Groups[1].Value.Trim().Replace(" ", "_");
            var actions = match.Groups[2].Value.Trim();

            // Create event definition
            _events[eventName] = new WorkflowEventDefinition
            {
                Type = WorkflowEventType.Internal
            };

            // Create trigger
            var trigger = new WorkflowTrigger
            {
                Name = eventName + "_trigger",
                Event = eventName,
                Condition = new WorkflowCondition
                {
                    Type = WorkflowConditionType.Expression,
                    Expression = "true"
                },
                JobId = ParseJobFromActions(actions)
            };

            _triggers.Add(trigger);
        }
    }

    private void ParseJobDefinition(string line)
    {
        // "Execute workflow_failure_email" or "Run payment_processing with context"
        var match = Regex.Match(line, @"(?:execute|run)\s+(.+?)(?:\s+with\s+(.+))?$", RegexOptions.IgnoreCase);
        if (match.Success)
        {
            var jobType = match.Groups[1].Value.Trim().Replace(" ", "_");
            var options = match.Groups[2].Value.Trim();

            _jobs[jobType] = new WorkflowJobDefinition
            {
                JobType = jobType,
                Priority = options.Contains("high")
                    ? Jobs.Enums.JobPriority.High
                    : options.Contains("low")
                    ? Jobs.Enums.JobPriority.Low
                    : Jobs.Enums.JobPriority.Normal
            };
        }
    }

    private void ParseTransition(string line)
    {
        // "After approval, proceed to shipping"
        var match = Regex.Match(line, @"after\s+(.+?),\s*(.+)$", RegexOptions.IgnoreCase);
        if (match.Success)
        {
            var fromState = match.Groups[1].Value.Trim().Replace(" ", "_");
            var target = match.Groups[2].Value.Trim();

            if (target.StartsWith("proceed to ") || target.StartsWith("move to "))
            {
                var toState = target.Replace("proceed to ", "").Replace("move to ", "").Replace(" ", "_");

                var transition = new WorkflowTransition
                {
                    FromState = fromState,
                    ToState = toState,
                    Event = fromState + "_completed"
                };

                _transitions.Add(transition);
            }
        }
    }

    private void ParseConditionalTrigger(string line)
    {
        // "If payment fails, send payment link"
        var match = Regex.Match(line, @"if\s+(.+?),\s*(.+)$", RegexOptions.IgnoreCase);
        if (match.Success)
        {
            var condition = match.Groups[1].Value.Trim();
            var actions = match.Groups[2].Value.Trim();

            var trigger = new WorkflowTrigger
            {
                Name = "conditional_" + condition.Replace(" ", "_"),
                Event = "state_changed",
                Condition = new WorkflowCondition
                {
                    Type = WorkflowConditionType.Expression,
                    Expression = "@" + condition.Replace("fails", "== 'failed'")
                        .Replace("succeeds", "== 'success'"),
                    RequiredContext = { condition.Replace(" fails", "").Replace(" succeeds", "") }
                },
                JobId = ParseJobFromActions(actions)
            };

            _triggers.Add(trigger);
        }
    }

    private List<string> ParseActions(string actionsText)
    {
        // "create payment and create invoice"
        return actionsText.Split(new[] { " and ", " then " }, StringSplitOptions.RemoveEmptyEntries)
            .Select(action => action.Trim().Replace(" ", "_"))
            .ToList();
    }

    private string ParseJobFromActions(string actions)
    {
        // Whitespace-only actions text yields no items, so the name default_job is used.
        return ParseActions(actions).FirstOrDefault() ?? "default_job";
    }

    private string ExtractDescription(string fullText)
    {
        // Returns the first non-blank line not starting with #, trimmed but otherwise unparsed, or
        // "Workflow description" when there is none; for the order example this is its first When
        // line.
        return fullText.Split('\n').FirstOrDefault(line => !line.Trim().StartsWith("#") && !string.IsNullOrWhiteSpace(line))
            ?.Trim() ?? "Workflow description";
    }

    /// <summary>
    /// Example of how to use the parser for order processing workflow
    /// </summary>
    public static string GetOrderProcessingExample()
    {
        // Sample input covering state, event, conditional and transition lines; the line
        // containing execute starts with When, so it is routed as a state definition and its text
        // becomes an OnEnter action, not a Jobs entry.
        return @"
# Order Processing Workflow
When order is created, create payment and create invoice and send order confirmation
When payment is created, execute payment processing with high priority
When invoice is created, generate invoice PDF
On payment success, send payment confirmation email and update inventory
On payment failure, send payment failure email and cancel order
If payment fails, send payment link email
After validation, proceed to payment
After payment success, proceed to fulfillment
";
    }
}
