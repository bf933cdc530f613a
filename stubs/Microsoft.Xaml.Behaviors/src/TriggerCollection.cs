// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.TriggerCollection): the
// triggers of one element.
using System.Collections.ObjectModel;

namespace Microsoft.Xaml.Behaviors;

public sealed class TriggerCollection : Collection<EventTrigger>
{
}
