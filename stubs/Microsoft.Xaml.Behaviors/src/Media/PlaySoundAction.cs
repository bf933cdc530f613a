// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.Media.PlaySoundAction): an
// action that plays a sound.
namespace Microsoft.Xaml.Behaviors.Media;

public class PlaySoundAction
{
}
