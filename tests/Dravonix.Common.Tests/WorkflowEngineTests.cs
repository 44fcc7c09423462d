/*
 * Tests WorkflowExecutionEngine in two modes. ExecuteWorkflowAsync drives a workflow from its JSON
 * Definition until it reaches a final state, hits an error or is cancelled, and records actions
 * and state history on the result and the workflow. TriggerEvent applies a single event to a
 * workflow. Definitions are either written inline as JSON or produced by WorkflowDefinitionParser
 * from English lines and then serialized. Each assertion lists actions through Describe, so the
 * expected order of the action list is part of what is checked.
 */
using System.Text.Json;
using Dravonix.Common.Jobs.Enums;
using Dravonix.Common.Workflows;
using Dravonix.Common.Workflows.Enums;

namespace Dravonix.Common.Tests;

public class WorkflowEngineTests
{
    /// <summary>
    /// TimeoutSeconds 0 makes start time out immediately. The only way out of start is the
    /// state_timeout transition, so the run reaches done only if the engine raises that event
    /// itself.
    /// </summary>
    private const string TimeoutDefinition = """
        {"InitialState":"start","FinalStates":["done"],"States":{"start":{"OnEnter":["send_welcome"],"TimeoutSeconds":0},"done":{"OnEnter":["archive"]}},"Transitions":[{"FromState":"start","ToState":"done","Event":"state_timeout"}]}
        """;

    /// <summary>
    /// Turns CreateJob actions into "CreateJob name" and any other action into its type name, so an
    /// action list can be compared as a plain string sequence.
    /// </summary>
    private static string Describe(WorkflowAction action) =>
        action.Type == WorkflowActionType.CreateJob ? $"CreateJob {action.ActionName}" : action.Type.ToString();

    [Fact]
    public async Task Run_LeavesTheInitialStateOnItsTimeout_AndCompletes()
    {
        var workflow = new DravonixWorkflow { Definition = TimeoutDefinition };
        // Bounds the whole test: if the timeout event never fired, the run would wait until this
        // token ended it.
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(3));

        var result = await new WorkflowExecutionEngine().ExecuteWorkflowAsync(workflow, cts.Token);

        Assert.True(result.Success, result.Error);
        Assert.Equal((WorkflowStatus.Completed, "done"), (workflow.Status, workflow.CurrentState));
        // The two UpdateWorkflowState actions are the entry into start and the timeout move to
        // done. The send_welcome job comes before them and archive after, as done is entered.
        Assert.Equal(["CreateJob send_welcome", "UpdateWorkflowState", "UpdateWorkflowState", "CreateJob archive", "CompleteWorkflow"],
            result.Actions.Select(Describe));
        // Entry into the initial state is recorded with "initial" and "automatic" in place of a
        // real source state and event.
        Assert.Equal([("initial", "start", "automatic"), ("start", "done", "state_timeout")],
            workflow.StateHistory.Select(h => (h.FromState, h.ToState, h.TriggeredBy)));
        Assert.Equal(1, result.EventsProcessed);

        // [..^1] strips the closing brace so Jobs and Triggers land inside the same JSON object.
        // Only the state_timeout trigger may fire: the "never" trigger must not add a second audit
        // action.
        var withTriggers = new DravonixWorkflow { Definition = TimeoutDefinition[..^1] + ""","Jobs":{"audit":{"JobType":"audit"}},"Triggers":[{"Event":"state_timeout","JobId":"audit"},{"Event":"never","JobId":"audit"}]}""" };
        var triggered = await new WorkflowExecutionEngine().ExecuteWorkflowAsync(withTriggers, cts.Token);
        Assert.Single(triggered.Actions, a => a.ActionName == "audit");

        // A transition with no Event is expected to be taken automatically.
        var eventless = new DravonixWorkflow { Definition = """{"InitialState":"start","FinalStates":["done"],"States":{"start":{}},"Transitions":[{"FromState":"start","ToState":"done"}]}""" };
        var automatic = await new WorkflowExecutionEngine().ExecuteWorkflowAsync(eventless, cts.Token);
        Assert.Equal((true, WorkflowStatus.Completed), (automatic.Success, eventless.Status));
    }

    [Fact]
    public async Task Run_WhoseInitialStateIsFinal_CompletesAtOnce()
    {
        var workflow = new DravonixWorkflow
        {
            Definition = """{"InitialState":"done","FinalStates":["done"],"States":{"done":{"OnEnter":["archive"]}}}""",
            Input = """{"orderId":42}"""
        };

        var result = await new WorkflowExecutionEngine().ExecuteWorkflowAsync(workflow);

        Assert.True(result.Success);
        Assert.Equal(WorkflowStatus.Completed, workflow.Status);
        Assert.Equal(["CreateJob archive", "UpdateWorkflowState", "CompleteWorkflow"], result.Actions.Select(Describe));
        // With no job output, Output is expected to echo the workflow Input unchanged.
        Assert.Equal("""{"orderId":42}""", result.Output);
    }

    [Fact]
    public async Task Run_ThatIsCancelled_EndsFailed()
    {
        var workflow = new DravonixWorkflow
        {
            Definition = """{"InitialState":"waiting","FinalStates":["done"],"States":{"waiting":{}}}"""
        };
        // waiting has no transitions and no timeout, so only the 300 ms cancellation can end this
        // run.
        using var cts = new CancellationTokenSource(TimeSpan.FromMilliseconds(300));

        var result = await new WorkflowExecutionEngine().ExecuteWorkflowAsync(workflow, cts.Token);

        Assert.Equal((WorkflowStatus.Failed, "waiting"), (workflow.Status, workflow.CurrentState));
        Assert.Equal(WorkflowActionType.FailWorkflow, result.Actions.Last().Type);

        var stopped = new DravonixWorkflow { Definition = workflow.Definition };
        // An already-cancelled token still yields a FailWorkflow action and Success false, not an
        // exception.
        var stoppedResult = await new WorkflowExecutionEngine().ExecuteWorkflowAsync(stopped, new CancellationToken(true));
        Assert.Equal((false, WorkflowStatus.Failed), (stoppedResult.Success, stopped.Status));
        Assert.Equal(WorkflowActionType.FailWorkflow, stoppedResult.Actions.Last().Type);

        // There are no FinalStates or transitions, yet the timeout trigger must still run audit
        // exactly once before the 500 ms cancellation ends the run.
        var timedOut = new DravonixWorkflow { Definition = """{"InitialState":"waiting","States":{"waiting":{"TimeoutSeconds":0}},"Jobs":{"audit":{"JobType":"audit"}},"Triggers":[{"Event":"state_timeout","JobId":"audit"}]}""" };
        var timedOutResult = await new WorkflowExecutionEngine().ExecuteWorkflowAsync(timedOut, new CancellationTokenSource(TimeSpan.FromMilliseconds(500)).Token);
        Assert.Single(timedOutResult.Actions, a => a.ActionName == "audit");
    }

    [Fact]
    public async Task Run_OfANullDefinition_Throws()
    {
        // The JSON literal null gives no definition. ExecuteWorkflowAsync must throw here, while
        // TriggerEvent returns a failed result instead.
        var workflow = new DravonixWorkflow { Definition = "null" };

        await Assert.ThrowsAsync<InvalidOperationException>(() => new WorkflowExecutionEngine().ExecuteWorkflowAsync(workflow));
    }

    /// <summary>
    /// The four lines give a trigger on order_placed for charge_card with High priority, a shipped
    /// state entering with notify_customer, and a review-to-shipped transition on review_completed.
    /// </summary>
    private static DravonixWorkflow ParsedWorkflow(string currentState)
    {
        var definition = new WorkflowDefinitionParser().Parse("""
            On order placed, charge card
            Run charge_card with high priority
            When order is shipped, notify customer
            After review, proceed to shipped
            """);
        return new DravonixWorkflow { Definition = JsonSerializer.Serialize(definition), CurrentState = currentState };
    }

    [Fact]
    public void Event_WithATrigger_CreatesTheTriggerJobWithItsPriority()
    {
        var workflow = ParsedWorkflow("review");

        // A trigger only creates its job: the state stays review and no history entry is written.
        var result = new WorkflowExecutionEngine().TriggerEvent(workflow, "order_placed", new { OrderId = 7 });

        Assert.True(result.Success);
        var action = Assert.Single(result.Actions);
        Assert.Equal((WorkflowActionType.CreateJob, "charge_card", JobPriority.High), (action.Type, action.ActionName, action.Priority));
        Assert.Equal("review", workflow.CurrentState);
        Assert.Empty(workflow.StateHistory);
    }

    [Fact]
    public void Event_MatchingATransition_MovesTheWorkflowAndEntersTheNewState()
    {
        var workflow = ParsedWorkflow("review");
        workflow.Input = """{"orderId":7}""";

        var result = new WorkflowExecutionEngine().TriggerEvent(workflow, "review_completed");

        Assert.Equal("shipped", workflow.CurrentState);
        Assert.Equal(("review", "shipped", "review_completed"),
            (workflow.StateHistory[0].FromState, workflow.StateHistory[0].ToState, workflow.StateHistory[0].TriggeredBy));
        Assert.Equal(["UpdateWorkflowState", "CreateJob notify_customer"], result.Actions.Select(Describe));
        // The job created on entering shipped receives the workflow Input as its Parameters.
        Assert.Equal("""{"orderId":7}""", JsonSerializer.Serialize(result.Actions[1].Parameters));
    }

    [Fact]
    public void Event_OutsideTheCurrentState_OrOnANullDefinition_ChangesNothing()
    {
        var workflow = ParsedWorkflow("shipped");

        // review_completed leaves only from review, so from shipped the event is ignored without
        // error.
        var result = new WorkflowExecutionEngine().TriggerEvent(workflow, "review_completed");
        var invalid = new WorkflowExecutionEngine().TriggerEvent(new DravonixWorkflow { Definition = "null" }, "review_completed");

        Assert.Equal("shipped", workflow.CurrentState);
        Assert.Empty(result.Actions);
        Assert.Equal((false, "Invalid workflow definition"), (invalid.Success, invalid.Error));
    }
}
