/*
 * Describes trigger conditions as a tree and evaluates them against a running workflow's context
 * and an optional event. Evaluate dispatches on the condition type to one of six checks, and
 * Composite nodes call Evaluate again on each child and combine the results. All checks work on
 * plain strings: variables and event data are serialized to JSON and spliced into the expression
 * text, and comparisons split on spaces or on == and !=. Unknown types, unknown operators and
 * expressions with too few parts yield false.
 */
using System.Text.Json;
using System.Text.RegularExpressions;
using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Workflows;

/// <summary>
/// Represents a condition that must be met for a workflow trigger to fire
/// </summary>
public class WorkflowCondition
{
    public WorkflowConditionType Type { get; set; }
    public string Expression { get; set; } = string.Empty;
    public List<string> RequiredContext { get; set; } = new();
    public WorkflowLogicalOperator Operator { get; set; }
    /// <summary>
    /// Children of a Composite condition; the other types ignore them.
    /// </summary>
    public List<WorkflowCondition> Conditions { get; set; } = new();
}

/// <summary>
/// Evaluates workflow conditions
/// </summary>
public class WorkflowConditionEvaluator
{
    public bool Evaluate(WorkflowCondition condition, WorkflowExecutionContext context, WorkflowEvent eventData)
    {
        return condition.Type switch
        {
            WorkflowConditionType.Expression => EvaluateExpression(condition, context, eventData),
            WorkflowConditionType.StateCheck => EvaluateStateCheck(condition, context),
            WorkflowConditionType.ContextCheck => EvaluateContextCheck(condition, context),
            WorkflowConditionType.EventData => EvaluateEventDataCheck(condition, eventData),
            WorkflowConditionType.TimeBased => EvaluateTimeBased(condition, context),
            WorkflowConditionType.Composite => EvaluateComposite(condition, context, eventData),
            _ => false
        };
    }

    private bool EvaluateExpression(WorkflowCondition condition, WorkflowExecutionContext context, WorkflowEvent eventData)
    {
        var expression = condition.Expression;

        // Replace context variables
        foreach (var requiredKey in condition.RequiredContext)
        {
            if (context.Variables.TryGetValue(requiredKey, out var value))
            {
                expression = expression.Replace($"@{requiredKey}", JsonSerializer.Serialize(value));
            }
        }

        // Replace event data
        if (eventData?.Data != null)
        {
            // Every @event token becomes the whole payload serialized as one JSON string.
            expression = expression.Replace("@event", JsonSerializer.Serialize(eventData.Data));
        }

        // Simple expression evaluation (supports basic comparisons)
        return EvaluateSimpleExpression(expression);
    }

    private bool EvaluateStateCheck(WorkflowCondition condition, WorkflowExecutionContext context)
    {
        // Passes when CurrentState appears anywhere in Expression, so Expression
        // "approved,shipped" matches state "shipped"; an empty CurrentState is contained in every
        // string.
        return condition.Expression.Contains(context.Workflow.CurrentState);
    }

    private bool EvaluateContextCheck(WorkflowCondition condition, WorkflowExecutionContext context)
    {
        // Expression must read "key operator value" split on single spaces; everything after the
        // operator is rejoined, so "city == New York" compares against "New York".
        var parts = condition.Expression.Split(' ');
        if (parts.Length < 3) return false;

        var key = parts[0];
        var operator_ = parts[1];
        var expectedValue = string.Join(" ", parts.Skip(2));

        if (context.Variables.TryGetValue(key, out var value))
        {
            // A null variable value reaches CompareValues as null and matches only through !=.
            return CompareValues(value?.ToString(), expectedValue, operator_);
        }

        return false;
    }

    private bool EvaluateEventDataCheck(WorkflowCondition condition, WorkflowEvent eventData)
    {
        if (eventData?.Data == null) return false;

        var parts = condition.Expression.Split(' ');
        if (parts.Length < 3) return false;

        var key = parts[0];
        var operator_ = parts[1];
        var expectedValue = string.Join(" ", parts.Skip(2));

        // Simple property access
        var eventFields = JsonSerializer.Deserialize<Dictionary<string, object>>(
            JsonSerializer.Serialize(eventData.Data));

        if (eventFields?.TryGetValue(key, out var value) == true)
        {
            return CompareValues(value?.ToString(), expectedValue, operator_);
        }

        return false;
    }

    private bool EvaluateTimeBased(WorkflowCondition condition, WorkflowExecutionContext context)
    {
        var now = DateTime.UtcNow;

        // Simple time-based condition (e.g., "after 30 minutes", "before 5pm")
        if (condition.Expression.Contains("after"))
        {
            var minutes = ExtractNumber(condition.Expression);
            var threshold = context.StartTime.AddMinutes(minutes);
            return now > threshold;
        }

        if (condition.Expression.Contains("before"))
        {
            var minutes = ExtractNumber(condition.Expression);
            var threshold = context.StartTime.AddMinutes(minutes);
            return now < threshold;
        }

        return false;
    }

    private bool EvaluateComposite(WorkflowCondition condition, WorkflowExecutionContext context, WorkflowEvent eventData)
    {
        var results = new List<bool>();

        foreach (var subCondition in condition.Conditions)
        {
            results.Add(Evaluate(subCondition, context, eventData));
        }

        // With no children, And gives true and Or gives false; Not negates only the first child
        // and gives true when there are none.
        return condition.Operator switch
        {
            WorkflowLogicalOperator.And => results.All(r => r),
            WorkflowLogicalOperator.Or => results.Any(r => r),
            WorkflowLogicalOperator.Not => !results.FirstOrDefault(),
            _ => false
        };
    }

    private bool EvaluateSimpleExpression(string expression)
    {
        // Very basic expression evaluation
        expression = expression.Trim();

        // == is tested before !=, and each splits at the first occurrence only; spaces and quotes
        // are trimmed from both sides before an ordinal comparison, so "paid" == 'paid' (double
        // quotes on the left) is true.
        if (expression.Contains("=="))
        {
            var parts = expression.Split("==", 2);
            return parts[0].Trim().Trim('\'', '"') == parts[1].Trim().Trim('\'', '"');
        }

        if (expression.Contains("!="))
        {
            var parts = expression.Split("!=", 2);
            return parts[0].Trim().Trim('\'', '"') != parts[1].Trim().Trim('\'', '"');
        }

        // Without an operator only the literal true, in any case, passes; parser-built triggers
        // use this as their always-true condition.
        if (expression.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
        if (expression.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;

        return false;
    }

    private bool CompareValues(string left, string right, string operator_)
    {
        // Equality compares the raw strings; ordering operators parse both sides as double in the
        // current culture and give false if either side fails, so "10" > "9" is true numerically.
        return operator_ switch
        {
            "==" => left == right,
            "!=" => left != right,
            ">" => double.TryParse(left, out var l) && double.TryParse(right, out var r) && l > r,
            "<" => double.TryParse(left, out var l2) && double.TryParse(right, out var r2) && l2 < r2,
            ">=" => double.TryParse(left, out var l3) && double.TryParse(right, out var r3) && l3 >= r3,
            "<=" => double.TryParse(left, out var l4) && double.TryParse(right, out var r4) && l4 <= r4,
            _ => false
        };
    }

    private int ExtractNumber(string text)
    {
        // A digit run beyond int range makes int.Parse throw OverflowException.
        var match = Regex.Match(text, @"\d+");
        return match.Success ? int.Parse(match.Value) : 0;
    }
}
