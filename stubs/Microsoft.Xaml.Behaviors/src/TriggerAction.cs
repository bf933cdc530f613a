// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.TriggerAction): what a
// trigger runs when it fires.
namespace Microsoft.Xaml.Behaviors;

public abstract class TriggerAction
{
    protected internal abstract void Invoke(object parameter);
}
