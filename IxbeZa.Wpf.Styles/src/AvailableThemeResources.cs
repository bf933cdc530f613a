/*
 * Holds one shared resource set plus a lookup from theme type to its own set, filled with Light
 * and Dark on construction.
 */
using System.Collections.Generic;

namespace IxbeZa.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources  CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type can appear only once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
