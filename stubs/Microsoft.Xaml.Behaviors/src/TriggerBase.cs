// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.TriggerBase): a trigger
// attached to an element, running its actions when it fires.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace Microsoft.Xaml.Behaviors;

[ContentProperty(nameof(Actions))]
public abstract class TriggerBase
{
    public Collection<TriggerAction> Actions { get; } = new();

    protected DependencyObject AssociatedObject { get; private set; }

    public void Attach(DependencyObject dependencyObject)
    {
        AssociatedObject = dependencyObject;
        OnAttached();
    }

    protected abstract void OnAttached();

    protected void InvokeActions(object parameter)
    {
        foreach (var action in Actions)
            action.Invoke(parameter);
    }
}
