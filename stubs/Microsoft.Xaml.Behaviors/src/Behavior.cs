// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.Behavior<T>): adds
// behaviour to the element it is attached to.
using System.Windows;

namespace Microsoft.Xaml.Behaviors;

public abstract class Behavior<T> where T : DependencyObject
{
    protected T AssociatedObject { get; private set; }

    public void Attach(DependencyObject dependencyObject)
    {
        AssociatedObject = (T)dependencyObject;
        OnAttached();
    }

    protected abstract void OnAttached();
}
