using System.Windows.Controls;

namespace IxbeZa.Wpf.Styles.CustomTemplates.Checkbox
{
    /// <summary>
    /// A check box that switches an option on or off.
    /// </summary>
    public class ToggleCheckbox : CheckBox
    {
    }
}
