// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.EventTrigger): a trigger
// that names the event of its element that it listens to.
namespace Microsoft.Xaml.Behaviors;

public class EventTrigger
{
    public string EventName { get; set; }
}
