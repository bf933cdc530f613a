namespace IxbeZa.Wpf.Controls
{
    /// <summary>
    /// Creating one loads this assembly; see IxbeZa.Wpf.Preload.Preloader.
    /// </summary>
    public class Preload
    {
    }
}
