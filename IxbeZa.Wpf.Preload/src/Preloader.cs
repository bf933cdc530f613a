/*
 * Constructs and discards one instance each of several types from different namespaces, so the
 * runtime loads their assemblies when Load runs.
 */
using IxbeZa.HelpWindow.ToolTipModlessWindow;
using IxbeZa.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;
using Microsoft.Xaml.Behaviors.Media;

namespace IxbeZa.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// Each call builds new throwaway instances, so calling it again runs every constructor
        /// again.
        /// </summary>
        public static void Load()
        {
            // Dummy instantiation to ensure the assembly is loaded
            _ = new Extensions.WpfStylesPreload();
            _ = new Styles.WpfStylesPreload();
            _= new Controls.Preload();
            _ = new Common.Preload();
            _ = new IntegerUpDown();
            _ = new TextChangedBehavior();
            _ = new HelpItem();
            _ = new PlaySoundAction();
        }
    }
}
