// Parses a workflow description, runs a workflow definition and delivers the parsed workflow's events.
// Usage: dotnet run --project examples/Dravonix.Example -- [description file] [definition file]
using System.Text.Json;
using Dravonix.Common.Workflows;

// With no first argument, the built-in order-processing example description is parsed instead of a
// file.
var description = args.Length > 0 ? File.ReadAllText(args[0]) : WorkflowDefinitionParser.GetOrderProcessingExample();
// The second argument is optional; without it, workflow.json is read from the application's base
// directory.
var definitionJson = File.ReadAllText(args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "workflow.json"));

var parsed = new WorkflowDefinitionParser().Parse(description);
Console.WriteLine($"Parsed: {parsed.Description}");
foreach (var (name, state) in parsed.States)
    Console.WriteLine($"  state {name}: {state.Description}, on enter {string.Join(", ", state.OnEnter)}");
foreach (var name in parsed.Events.Keys)
    Console.WriteLine($"  event {name}");
foreach (var job in parsed.Jobs.Values)
    Console.WriteLine($"  job {job.JobType} ({job.Priority} priority)");
foreach (var trigger in parsed.Triggers)
    Console.WriteLine($"  trigger {trigger.Name}: on {trigger.Event} run {trigger.JobId}");
foreach (var transition in parsed.Transitions)
    Console.WriteLine($"  transition {transition.FromState} -> {transition.ToState} on {transition.Event}");

var engine = new WorkflowExecutionEngine();
var workflow = new DravonixWorkflow { Definition = definitionJson };
// The run gets a five-second budget, after which the token is cancelled.
using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
var result = await engine.ExecuteWorkflowAsync(workflow, cts.Token);
// The error text is appended only when Error is non-null; status and state are read back from the
// workflow object.
Console.WriteLine($"Run: success {result.Success}{(result.Error is null ? "" : $" ({result.Error})")}, {workflow.Status} in state {workflow.CurrentState}");
PrintActions(result);

// The parsed description, serialized to JSON, becomes the definition for the event workflows
// below, apart from the definition file run above.
var parsedJson = JsonSerializer.Serialize(parsed);
foreach (var transition in parsed.Transitions)
{
    // Each transition gets a fresh workflow starting in its FromState, so events are tried
    // independently.
    var target = new DravonixWorkflow { Definition = parsedJson, CurrentState = transition.FromState };
    var delivered = engine.TriggerEvent(target, transition.Event);
    Console.WriteLine($"Event {transition.Event} in {transition.FromState}: now in {target.CurrentState}");
    PrintActions(delivered);
}

// Shared by the run result and every delivered event's result.
static void PrintActions(Dravonix.Common.Workflows.Enums.WorkflowExecutionResult result)
{
    foreach (var action in result.Actions)
        Console.WriteLine($"  {action.Type} {action.ActionName} ({action.Priority})");
}
