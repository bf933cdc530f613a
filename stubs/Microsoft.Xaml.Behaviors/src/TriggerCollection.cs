// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.TriggerCollection): the
// triggers of one element.
using System.Collections.ObjectModel;
using System.Windows;

namespace Microsoft.Xaml.Behaviors;

public sealed class TriggerCollection : Collection<TriggerBase>
{
    private readonly DependencyObject _associatedObject;

    internal TriggerCollection(DependencyObject associatedObject)
    {
        _associatedObject = associatedObject;
    }

    protected override void InsertItem(int index, TriggerBase item)
    {
        base.InsertItem(index, item);
        item.Attach(_associatedObject);
    }
}
