// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Microsoft.Xaml.Behaviors.Media.PlaySoundAction): an
// action that plays the sound at Source.
using System;
using System.Windows.Media;

namespace Microsoft.Xaml.Behaviors.Media;

public class PlaySoundAction : TriggerAction
{
    public Uri Source { get; set; }

    protected internal override void Invoke(object parameter)
    {
        if (Source == null)
            return;
        var player = new MediaPlayer();
        player.Open(Source);
        player.Play();
    }
}
