/*
 * Runs a workflow as a state machine over the JSON definition stored on the workflow, changing the
 * workflow object in place and collecting WorkflowAction records for the caller instead of
 * carrying them out. ExecuteWorkflowAsync enters the initial state and then repeats passes of
 * event processing, timeout checks, eventless transitions and trigger evaluation every 100 ms. It
 * ends through FinalizeWorkflow, or through HandleWorkflowError if an exception is thrown.
 * TriggerEvent applies one named event to the stored current state in a single synchronous pass.
 * Transitions and triggers share EvaluateCondition, where a null condition always passes.
 */
using Dravonix.Common.Jobs.Enums;
using Dravonix.Common.Workflows.Enums;
using System.Text.Json;

namespace Dravonix.Common.Workflows;

public class WorkflowExecutionEngine
{
    /// <summary>
    /// Created once in the constructor and shared by every run and TriggerEvent call through
    /// EvaluateCondition.
    /// </summary>
    private readonly WorkflowConditionEvaluator _conditionEvaluator;
    
    public WorkflowExecutionEngine()
    {
        _conditionEvaluator = new WorkflowConditionEvaluator();
    }
    
    public async Task<WorkflowExecutionResult> ExecuteWorkflowAsync(
        DravonixWorkflow workflow,
        CancellationToken cancellationToken = default)
    {
        var definition = JsonSerializer.Deserialize<WorkflowDefinition>(workflow.Definition);
        // This check sits outside the try block, so a definition that deserializes to null reaches
        // the caller as an exception rather than as a failed result.
        if (definition == null)
        {
            throw new InvalidOperationException("Invalid workflow definition");
        }
        
        var context = new WorkflowExecutionContext
        {
            Workflow = workflow,
            Definition = definition,
            Variables = JsonSerializer.Deserialize<Dictionary<string, object>>(workflow.Input ?? "{}") ?? new(),
            Events = new List<WorkflowEvent>(),
            Actions = new List<WorkflowAction>(),
            StartTime = DateTime.UtcNow
        };
        
        try
        {
            // Initialize workflow
            InitializeWorkflow(context);
            
            // Execute workflow steps
            while (!IsWorkflowComplete(context) && !cancellationToken.IsCancellationRequested)
            {
                // Nothing in a pass sets Status, so the loop ends only when CurrentState becomes a
                // final state or the token is cancelled. Cancellation seen by the loop check falls
                // through to FinalizeWorkflow, while cancellation during Task.Delay throws and
                // goes to the catch block.
                ExecuteWorkflowStep(context);
                await Task.Delay(100, cancellationToken); // Prevent tight loop
            }
            
            // Finalize workflow
            FinalizeWorkflow(context);
            
            // Success follows FinalizeWorkflow, which sets Completed only when CurrentState is a
            // final state. Output is the variable dictionary serialized as JSON.
            return new WorkflowExecutionResult
            {
                Success = context.Workflow.Status == WorkflowStatus.Completed,
                Output = JsonSerializer.Serialize(context.Variables),
                Actions = context.Actions,
                EventsProcessed = context.Events.Count,
                ExecutionTime = DateTime.UtcNow - context.StartTime
            };
        }
        catch (Exception ex)
        {
            HandleWorkflowError(context, ex);
            
            return new WorkflowExecutionResult
            {
                Success = false,
                Error = ex.Message,
                Actions = context.Actions,
                EventsProcessed = context.Events.Count,
                ExecutionTime = DateTime.UtcNow - context.StartTime
            };
        }
    }
    
    /// <summary>
    /// Skips InitializeWorkflow, so it starts from the CurrentState already stored on the workflow.
    /// It reports Success true whenever the definition parses, even if no transition or trigger
    /// matched.
    /// </summary>
    public WorkflowExecutionResult TriggerEvent(
        DravonixWorkflow workflow,
        string eventName,
        object? eventData = null)
    {
        var definition = JsonSerializer.Deserialize<WorkflowDefinition>(workflow.Definition);
        if (definition == null)
        {
            return new WorkflowExecutionResult { Success = false, Error = "Invalid workflow definition" };
        }
        
        var context = new WorkflowExecutionContext
        {
            Workflow = workflow,
            Definition = definition,
            Variables = JsonSerializer.Deserialize<Dictionary<string, object>>(workflow.Input ?? "{}") ?? new(),
            Events = new List<WorkflowEvent>
            {
                new WorkflowEvent
                {
                    Name = eventName,
                    Data = eventData,
                    Timestamp = DateTime.UtcNow
                }
            },
            Actions = new List<WorkflowAction>(),
            StartTime = DateTime.UtcNow
        };
        
        // Evaluate state transitions based on event
        EvaluateTriggers(context, context.Events.First());
        // Here triggers are evaluated before the transition, but ExecuteWorkflowStep evaluates
        // them after it. Because the evaluator receives the context, this order decides which
        // current state the trigger conditions see.
        EvaluateTransitions(context, context.Events.First());
        
        return new WorkflowExecutionResult
        {
            Success = true,
            Actions = context.Actions,
            EventsProcessed = 1,
            ExecutionTime = DateTime.UtcNow - context.StartTime
        };
    }
    
    /// <summary>
    /// The OnEnter actions are queued first, then the history entry whose timestamp
    /// CheckStateTimeout uses as the entry time, then UpdateWorkflowState. An InitialState missing
    /// from States still becomes current, just without enter actions.
    /// </summary>
    private void InitializeWorkflow(WorkflowExecutionContext context)
    {
        // Set initial state
        context.Workflow.Status = WorkflowStatus.Running;
        context.Workflow.StartedOnUtc = DateTime.UtcNow;
        var previousState = context.Workflow.CurrentState;
        context.Workflow.CurrentState = context.Definition.InitialState;
        
        // Execute initial state entry actions
        if (context.Definition.States.TryGetValue(context.Definition.InitialState, out var initialState))
        {
            ExecuteActions(context, initialState.OnEnter);
        }
        
        // Record state transition
        context.Workflow.StateHistory.Add(new WorkflowStateTransition
        {
            FromState = previousState,
            ToState = context.Workflow.CurrentState,
            TriggeredBy = "automatic",
            TimestampUtc = DateTime.UtcNow
        });
        context.Actions.Add(new WorkflowAction
        {
            Type = WorkflowActionType.UpdateWorkflowState,
            ActionName = nameof(WorkflowActionType.UpdateWorkflowState),
            Parameters = new
            {
                WorkflowId = context.Workflow.Id, 
                State = context.Workflow.CurrentState
            }
        });
    }
    
    /// <summary>
    /// Unprocessed events are copied first, so events added during the pass, such as a
    /// state_timeout, wait for the next pass. Each event can take at most one transition, judged
    /// against the state the previous event left, so several events can chain transitions in one
    /// pass. One eventless transition may follow, and triggers then run for the copied events.
    /// </summary>
    private void ExecuteWorkflowStep(WorkflowExecutionContext context)
    {
        // Process pending events
        var pendingEvents = context.Events.Where(e => !e.Processed).ToList();
        foreach (var evt in pendingEvents)
        {
            ProcessEvent(context, evt);
            evt.Processed = true;
        }
        
        // Check timeout
        CheckStateTimeout(context);
        
        // Take transitions that need no event
        EvaluateTransitions(context, null);
        
        // Evaluate triggers on the events processed
        pendingEvents.ForEach(evt => EvaluateTriggers(context, evt));
    }
    
    private void ProcessEvent(WorkflowExecutionContext context, WorkflowEvent workflowEvent)
    {
        // Evaluate transitions
        EvaluateTransitions(context, workflowEvent);
        
        // Mark as processed
        workflowEvent.Processed = true;
    }
    
    /// <summary>
    /// Candidates are transitions from the current state whose Event equals the event name exactly,
    /// or, when there is no event, those whose Event is null or empty. They are tried in definition
    /// order and only the first passing one is taken: if transitions to B and then C both pass,
    /// only B runs.
    /// </summary>
    private void EvaluateTransitions(WorkflowExecutionContext context, WorkflowEvent? triggeringEvent)
    {
        var currentState = context.Workflow.CurrentState;
        var availableTransitions = context.Definition.Transitions
            .Where(t => t.FromState == currentState)
            .Where(t => triggeringEvent == null ? string.IsNullOrEmpty(t.Event) : t.Event == triggeringEvent.Name)
            .ToList();
        
        foreach (var transition in availableTransitions)
        {
            if (EvaluateCondition(context, transition.Condition, triggeringEvent))
            {
                ExecuteTransition(context, transition, triggeringEvent);
                break; // Take first matching transition
            }
        }
    }
    
    /// <summary>
    /// Unlike transitions, every matching trigger fires, so one event can queue several jobs. When
    /// the event is null, the name filter is skipped.
    /// </summary>
    private void EvaluateTriggers(WorkflowExecutionContext context, WorkflowEvent? triggeringEvent)
    {
        foreach (var trigger in context.Definition.Triggers)
        {
            if (triggeringEvent != null && trigger.Event != triggeringEvent.Name)
            {
                continue;
            }
            
            if (EvaluateCondition(context, trigger.Condition, triggeringEvent))
            {
                ExecuteTrigger(context, trigger);
            }
        }
    }
    
    private bool EvaluateCondition(WorkflowExecutionContext context, WorkflowCondition? condition, WorkflowEvent? eventData)
    {
        if (condition == null)
        {
            return true;
        }
        
        return _conditionEvaluator.Evaluate(condition, context, eventData);
    }
    
    /// <summary>
    /// Actions are queued in this order: transition actions, then the state change and history
    /// entry, then UpdateWorkflowState, then the new state's OnEnter actions. Event data is kept in
    /// history only when it is a Dictionary&lt;string, object&gt;; any other type is stored as
    /// null.
    /// </summary>
    private void ExecuteTransition(WorkflowExecutionContext context, WorkflowTransition transition, WorkflowEvent? triggeringEvent)
    {
        var previousState = context.Workflow.CurrentState;
        
        // Execute transition actions
        ExecuteActions(context, transition.Actions);
        
        // Update state
        context.Workflow.CurrentState = transition.ToState;
        context.Workflow.StateHistory.Add(new WorkflowStateTransition
        {
            FromState = previousState,
            ToState = transition.ToState,
            TriggeredBy = triggeringEvent?.Name ?? "automatic",
            TimestampUtc = DateTime.UtcNow,
            Data = triggeringEvent?.Data as Dictionary<string, object>
        });
        
        context.Actions.Add(new WorkflowAction
        {
            Type = WorkflowActionType.UpdateWorkflowState,
            ActionName = nameof(WorkflowActionType.UpdateWorkflowState),
            Parameters = new
            {
                WorkflowId = context.Workflow.Id,
                State = transition.ToState
            }
        });
        
        // Execute new state entry actions
        if (context.Definition.States.TryGetValue(transition.ToState, out var newState))
        {
            ExecuteActions(context, newState.OnEnter);
        }
    }
    
    /// <summary>
    /// A trigger whose JobId is missing from Jobs queues nothing and raises no error.
    /// </summary>
    private void ExecuteTrigger(WorkflowExecutionContext context, WorkflowTrigger trigger)
    {
        if (context.Definition.Jobs.TryGetValue(trigger.JobId, out var job))
        {
            context.Actions.Add(new WorkflowAction
            {
                Type = WorkflowActionType.CreateJob,
                ActionName = job.JobType,
                Parameters = job.Parameters,
                Priority = job.Priority
            });
        }
    }
    
    /// <summary>
    /// Parameters is the same Variables dictionary object for every queued action, not a copy, so
    /// later changes to the variables show in all of them.
    /// </summary>
    private void ExecuteActions(WorkflowExecutionContext context, List<string> actions)
    {
        foreach (var action in actions)
        {
            context.Actions.Add(new WorkflowAction
            {
                Type = WorkflowActionType.CreateJob,
                ActionName = action,
                Parameters = context.Variables,
                Priority = JobPriority.Normal
            });
        }
    }
    
    /// <summary>
    /// Raises state_timeout at most once per entry into a state. The entry time is the last history
    /// record for the current state, and an existing timeout event stamped at or after that time
    /// blocks another one. With TimeoutSeconds 30, a pass 31 s after entry adds the event, but one
    /// at exactly 30 s does not, because the test is strictly greater.
    /// </summary>
    private void CheckStateTimeout(WorkflowExecutionContext context)
    {
        if (context.Definition.States.TryGetValue(context.Workflow.CurrentState, out var state))
        {
            if (state.TimeoutSeconds.HasValue)
            {
                var lastTransition = context.Workflow.StateHistory
                    .Where(t => t.ToState == context.Workflow.CurrentState)
                    .LastOrDefault();
                
                if (lastTransition?.TimestampUtc != null)
                {
                    var elapsed = DateTime.UtcNow - lastTransition.TimestampUtc.Value;
                    if (elapsed.TotalSeconds > state.TimeoutSeconds.Value &&
                        !context.Events.Any(e => e.Name == "state_timeout" && e.Timestamp >= lastTransition.TimestampUtc.Value))
                    {
                        // Trigger timeout event
                        context.Events.Add(new WorkflowEvent
                        {
                            Name = "state_timeout",
                            Data = new { State = context.Workflow.CurrentState, Timeout = state.TimeoutSeconds },
                            Timestamp = DateTime.UtcNow
                        });
                    }
                }
            }
        }
    }
    
    private bool IsWorkflowComplete(WorkflowExecutionContext context)
    {
        return context.Definition.FinalStates.Contains(context.Workflow.CurrentState) ||
               context.Workflow.Status != WorkflowStatus.Running;
    }
    
    /// <summary>
    /// Any loop exit that is not in a final state, such as cancellation, is recorded as Failed. The
    /// cast truncates, so 1234.9 ms is stored as 1234. FinalState carries the serialized variables,
    /// not a state name.
    /// </summary>
    private void FinalizeWorkflow(WorkflowExecutionContext context)
    {
        context.Workflow.Status = context.Definition.FinalStates.Contains(context.Workflow.CurrentState)
            ? WorkflowStatus.Completed
            : WorkflowStatus.Failed;
        
        context.Workflow.CompletedOnUtc = DateTime.UtcNow;
        context.Workflow.ExecutionDurationMs = (long)(DateTime.UtcNow - context.StartTime).TotalMilliseconds;
        
        var workflowFinalAction = context.Workflow.Status == WorkflowStatus.Completed ? WorkflowActionType.CompleteWorkflow : WorkflowActionType.FailWorkflow;
        context.Actions.Add(new WorkflowAction
        {
            Type = workflowFinalAction,
            ActionName = workflowFinalAction.ToString(),
            Parameters = new
            {
                WorkflowId = context.Workflow.Id,
                FinalState = JsonSerializer.Serialize(context.Variables),
                ErrorMessage = context.Workflow.Status == WorkflowStatus.Failed ? "Workflow failed" : null
            }
        });
    }
    
    /// <summary>
    /// Used only on the exception path, which leaves CompletedOnUtc and ExecutionDurationMs unset.
    /// Actions queued before the exception stay in the result, with FailWorkflow appended.
    /// </summary>
    private void HandleWorkflowError(WorkflowExecutionContext context, Exception ex)
    {
        context.Workflow.Status = WorkflowStatus.Failed;
        context.Workflow.ErrorMessage = ex.Message;
        context.Workflow.StackTrace = ex.StackTrace;
        
        context.Actions.Add(new WorkflowAction
        {
            Type = WorkflowActionType.FailWorkflow,
            ActionName = nameof(WorkflowActionType.FailWorkflow),
            Parameters = new
            {
                WorkflowId = context.Workflow.Id,
                ErrorMessage = ex.Message
            }
        });
    }
}
