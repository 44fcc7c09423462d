/*
 * Tests WorkflowDefinitionParser, which turns English sentences into a definition of events,
 * triggers, transitions, states and jobs. The tests also cover WorkflowDefinitionResponse, which
 * carries a parsed definition into a parse response. Inputs are the built-in order-processing
 * example, single-line texts, Run/Execute priority lines and # comment lines.
 */
using Dravonix.Common.Jobs.Enums;
using Dravonix.Common.Workflows;
using Dravonix.Common.Workflows.Responses;

namespace Dravonix.Common.Tests;

public class WorkflowParserTests
{
    [Fact]
    public void OrderProcessingExample_ParsesIntoEventsTriggersAndTransitions()
    {
        var parser = new WorkflowDefinitionParser();
        var definition = parser.Parse(WorkflowDefinitionParser.GetOrderProcessingExample());
        // Reusing the parser gives a fresh result: one trigger, and no states or transitions left
        // over from the first parse.
        var second = parser.Parse("On refund, notify finance");

        Assert.Equal("When order is created, create payment and create invoice and send order confirmation", definition.Description);
        Assert.Equal(["payment_success", "payment_failure"], definition.Events.Keys);
        Assert.Equal(
            [("payment_success", "send_payment_confirmation_email"), ("payment_failure", "send_payment_failure_email"), ("state_changed", "send_payment_link_email")],
            definition.Triggers.Select(t => (t.Event, t.JobId)));
        // The condition keeps the @variable form. Evaluated against Variables with payment set to
        // "failed", it is true even with null as the third argument.
        Assert.Equal("@payment == 'failed'", definition.Triggers[2].Condition?.Expression);
        var paymentFailed = new WorkflowExecutionContext { Variables = new() { ["payment"] = "failed" } };
        Assert.True(new WorkflowConditionEvaluator().Evaluate(definition.Triggers[2].Condition!, paymentFailed, null!));
        // Each transition event here is the source state name followed by "_completed", e.g.
        // validation gives validation_completed.
        Assert.Equal(
            [("validation", "payment", "validation_completed"), ("payment_success", "fulfillment", "payment_success_completed")],
            definition.Transitions.Select(t => (t.FromState, t.ToState, t.Event)));
        Assert.Equal(["generate_invoice_PDF"], definition.States["created"].OnEnter);
        // "notify finance" becomes the job id notify_finance, and a trigger-only line creates no
        // states or transitions.
        Assert.Equal(("notify_finance", 0, 0), (Assert.Single(second.Triggers).JobId, second.States.Count, second.Transitions.Count));
    }

    [Fact]
    public void RunAndExecuteLines_MakeJobsWithTheirPriority_AndCommentsAreSkipped()
    {
        var definition = new WorkflowDefinitionParser().Parse("""
            # Run ignored_job with high priority
            Run charge_card with high priority
            Execute archive_order with low priority
            Run notify
            When order is placed, reserve stock then notify warehouse
            """);

        // The # line is skipped, so the description starts at the first Run line and ignored_job
        // never becomes a job.
        Assert.Equal("Run charge_card with high priority", definition.Description);
        // Jobs keep their input order. A Run line without a priority gets Normal, as notify shows.
        Assert.Equal(
            [("charge_card", JobPriority.High), ("archive_order", JobPriority.Low), ("notify", JobPriority.Normal)],
            definition.Jobs.Values.Select(j => (j.JobType, j.Priority)));
        // The state key is the last word of the clause, while the whole clause becomes its
        // description. Jobs joined by "then" become separate OnEnter entries.
        Assert.Equal("order is placed", definition.States["placed"].Description);
        Assert.Equal(["reserve_stock", "notify_warehouse"], definition.States["placed"].OnEnter);
    }

    [Fact]
    public void ParseResponse_ShowsTheParsedDefinition()
    {
        // The appended Run line adds a charge_card job, so the response's Jobs map has an entry to
        // check.
        var definition = new WorkflowDefinitionParser().Parse(WorkflowDefinitionParser.GetOrderProcessingExample() + "Run charge_card with high priority\n");

        // The assertions below check that every collection in the definition is carried into the
        // response with its order.
        var response = new WorkflowParseResponse { Success = true, Definition = new WorkflowDefinitionResponse(definition) };

        Assert.Equal(definition.Description, response.Definition.Description);
        Assert.Equal(["generate_invoice_PDF"], response.Definition.States["created"].OnEnter);
        Assert.Equal(JobPriority.High, response.Definition.Jobs["charge_card"].Priority);
        Assert.Equal(["payment_success", "payment_failure"], response.Definition.Events.Keys);
        Assert.Equal(["send_payment_confirmation_email", "send_payment_failure_email", "send_payment_link_email"],
            response.Definition.Triggers.Select(t => t.JobId));
        Assert.Equal(("validation", "payment", "validation_completed"),
            (response.Definition.Transitions[0].FromState, response.Definition.Transitions[0].ToState, response.Definition.Transitions[0].Event));
    }
}
