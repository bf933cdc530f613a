namespace IxbeZa.Wpf.Styles
{
    /// <summary>
    /// Light is 0, so it is the default value.
    /// </summary>
    public enum ThemeType
    {
        Light,
        Dark
    }
}
