/*
 * Declares two layout options: a scroll direction, and where spacing goes between and around
 * items.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxbeZa.Wpf.Controls.CustomControls.Panels
{
    public enum ScrollDirection
    {
        Vertical,
        Horizontal
    }

    public enum SpacingMode
    {
        None,
        Uniform,
        BetweenItemsOnly,
        StartAndEndOnly
    }
}
