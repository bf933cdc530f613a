/*
 * Empty IThemeResources type for the resources of ThemeType.Light.
 */
namespace IxbeZa.Wpf.Styles
{
    public class LightTheme : IThemeResources
    {
    }
}
