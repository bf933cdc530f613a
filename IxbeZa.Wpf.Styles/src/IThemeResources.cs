namespace IxbeZa.Wpf.Styles
{
    /// <summary>
    /// The resources of one theme; AvailableThemeResources keeps the common ones and one per
    /// ThemeType.
    /// </summary>
    public interface IThemeResources
    {
    }
}
