/*
 * Checks WorkflowConditionEvaluator for each condition type against one shared context. The
 * current state is "payment", the workflow started 10 minutes ago, and the variables are status =
 * "failed" and amount = 150. Each test builds a condition and evaluates it with an optional event
 * payload.
 */
using Dravonix.Common.Workflows;
using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Tests;

public class WorkflowConditionTests
{
    private readonly WorkflowConditionEvaluator _evaluator = new();

    /// <summary>
    /// StartTime is set once, when the class loads. The time tests use limits of 5 and 30 minutes
    /// around its 10-minute age, so a slow run does not change their results.
    /// </summary>
    private static readonly WorkflowExecutionContext Context = new()
    {
        Workflow = new DravonixWorkflow { CurrentState = "payment" },
        Definition = new WorkflowDefinition(),
        StartTime = DateTime.UtcNow.AddMinutes(-10),
        Variables = new() { ["status"] = "failed", ["amount"] = 150 }
    };

    /// <summary>
    /// RequiredContext names the variables that an Expression condition may substitute.
    /// </summary>
    private static WorkflowCondition Condition(WorkflowConditionType type, string expression, params string[] requiredContext) =>
        new() { Type = type, Expression = expression, RequiredContext = [.. requiredContext] };

    /// <summary>
    /// With no payload given, the event's Data is null.
    /// </summary>
    private bool Evaluate(WorkflowCondition condition, object? eventData = null) =>
        _evaluator.Evaluate(condition, Context, new WorkflowEvent { Name = "evt", Data = eventData! });

    [Fact]
    public void Expression_ReplacesVariablesAndEventData_AndCompares()
    {
        Assert.True(Evaluate(Condition(WorkflowConditionType.Expression, "@status == 'failed'", "status")));
        Assert.False(Evaluate(Condition(WorkflowConditionType.Expression, "@status != 'failed'", "status")));
        // "@event" is replaced with the event payload, which is "approved" here.
        Assert.True(Evaluate(Condition(WorkflowConditionType.Expression, "@event == 'approved'"), "approved"));
        Assert.True(Evaluate(Condition(WorkflowConditionType.Expression, "TRUE")));
        Assert.False(Evaluate(Condition(WorkflowConditionType.Expression, "false")));
        // The same expression as the first one fails without "status" in RequiredContext, so a
        // variable is replaced only when it is listed there.
        Assert.False(Evaluate(Condition(WorkflowConditionType.Expression, "@status == 'failed'")));
    }

    [Fact]
    public void StateAndContextChecks_ReadTheWorkflow()
    {
        // The expression is a comma-separated list of states. It holds when the current state
        // "payment" is one of them.
        Assert.True(Evaluate(Condition(WorkflowConditionType.StateCheck, "payment,shipping")));
        Assert.False(Evaluate(Condition(WorkflowConditionType.StateCheck, "shipping")));
        // A context check compares a named variable with a value: status is "failed", and 150 is
        // greater than 100.
        Assert.True(Evaluate(Condition(WorkflowConditionType.ContextCheck, "status == failed")));
        Assert.True(Evaluate(Condition(WorkflowConditionType.ContextCheck, "amount > 100")));
        Assert.False(Evaluate(Condition(WorkflowConditionType.ContextCheck, "amount < 100")));
        // An unknown variable makes the check false instead of throwing.
        Assert.False(Evaluate(Condition(WorkflowConditionType.ContextCheck, "missing == x")));
        // An expression with no operator is expected to be false.
        Assert.False(Evaluate(Condition(WorkflowConditionType.ContextCheck, "amount")));
    }

    [Fact]
    public void EventDataCheck_ComparesTheEventsFields()
    {
        // The fields of the event payload are read by name.
        var data = new { amount = 10, region = "eu" };

        Assert.True(Evaluate(Condition(WorkflowConditionType.EventData, "amount >= 10"), data));
        Assert.True(Evaluate(Condition(WorkflowConditionType.EventData, "amount <= 10"), data));
        Assert.False(Evaluate(Condition(WorkflowConditionType.EventData, "amount > 10"), data));
        Assert.True(Evaluate(Condition(WorkflowConditionType.EventData, "region != us"), data));
        // "region" is a string, so an ordered comparison with a number is expected to be false.
        Assert.False(Evaluate(Condition(WorkflowConditionType.EventData, "region > 1"), data));
        // Without an event payload, no field can be read, so the check is false.
        Assert.False(Evaluate(Condition(WorkflowConditionType.EventData, "amount >= 10")));
    }

    [Fact]
    public void TimeBased_ComparesWithTheStartTime()
    {
        // The workflow started 10 minutes ago, so it is past 5 minutes and before 30 minutes.
        Assert.True(Evaluate(Condition(WorkflowConditionType.TimeBased, "after 5 minutes")));
        Assert.False(Evaluate(Condition(WorkflowConditionType.TimeBased, "after 30 minutes")));
        Assert.True(Evaluate(Condition(WorkflowConditionType.TimeBased, "before 30 minutes")));
        // A form other than "after" or "before" with a number of minutes is expected to be false.
        Assert.False(Evaluate(Condition(WorkflowConditionType.TimeBased, "at noon")));
    }

    [Fact]
    public void Composite_CombinesItsConditions()
    {
        var yes = Condition(WorkflowConditionType.Expression, "true");
        var no = Condition(WorkflowConditionType.Expression, "false");
        WorkflowCondition Composite(WorkflowLogicalOperator op, params WorkflowCondition[] conditions) =>
            new() { Type = WorkflowConditionType.Composite, Operator = op, Conditions = [.. conditions] };

        Assert.True(Evaluate(Composite(WorkflowLogicalOperator.And, yes, yes)));
        Assert.False(Evaluate(Composite(WorkflowLogicalOperator.And, yes, no)));
        Assert.True(Evaluate(Composite(WorkflowLogicalOperator.Or, no, yes)));
        Assert.False(Evaluate(Composite(WorkflowLogicalOperator.Or, no, no)));
        Assert.True(Evaluate(Composite(WorkflowLogicalOperator.Not, no)));
        // Not over one false condition gives true. Given two conditions, one true and one false,
        // the test expects false.
        Assert.False(Evaluate(Composite(WorkflowLogicalOperator.Not, yes, no)));
    }
}
