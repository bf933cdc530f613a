/*
 * Empty IThemeResources type for the resources of ThemeType.Dark.
 */
namespace IxbeZa.Wpf.Styles
{
    public class DarkTheme : IThemeResources
    {
    }
}
