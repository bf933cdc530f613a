namespace IxbeZa.Wpf.Styles
{
    /// <summary>
    /// Creating one loads this assembly; see IxbeZa.Wpf.Preload.Preloader.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
