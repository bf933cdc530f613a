/*
 * Empty IThemeResources type for the resources all themes share.
 */
namespace IxbeZa.Wpf.Styles
{
    public class CommonTheme : IThemeResources
    {
    }
}
