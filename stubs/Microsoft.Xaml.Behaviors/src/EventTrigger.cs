// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.EventTrigger): runs its
// actions, with the event's arguments, each time the named event of its element fires.
using System;
using System.Reflection;

namespace Microsoft.Xaml.Behaviors;

public class EventTrigger : TriggerBase
{
    private static readonly MethodInfo OnEventMethod =
        typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);

    public string EventName { get; set; } = "Loaded";

    protected override void OnAttached()
    {
        var eventInfo = AssociatedObject.GetType().GetEvent(EventName)
                        ?? throw new ArgumentException($"{AssociatedObject.GetType().Name} has no event {EventName}.");
        eventInfo.AddEventHandler(AssociatedObject,
            Delegate.CreateDelegate(eventInfo.EventHandlerType, this, OnEventMethod));
    }

    private void OnEvent(object sender, EventArgs eventArgs)
    {
        InvokeActions(eventArgs);
    }
}
