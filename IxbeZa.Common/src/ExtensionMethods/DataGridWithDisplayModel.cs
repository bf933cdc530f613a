using System.Windows.Controls;
using System.Windows.Input;

namespace IxbeZa.Common.ExtensionMethods;

public static class DataGridWithDisplayModel
{
    /// <summary>
    /// A letter or digit key selects, and scrolls to, the next row after the selected one
    /// (wrapping round) whose item text, its ToString(), starts with that character, whatever its
    /// case. Other keys, or no such row, leave the selection as it is.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
    {
        char character;
        if (key >= Key.A && key <= Key.Z)
            character = (char)('A' + (key - Key.A));
        else if (key >= Key.D0 && key <= Key.D9)
            character = (char)('0' + (key - Key.D0));
        else if (key >= Key.NumPad0 && key <= Key.NumPad9)
            character = (char)('0' + (key - Key.NumPad0));
        else
            return;

        var items = dataGrid.Items;
        for (var step = 1; step <= items.Count; step++)
        {
            var item = items[(dataGrid.SelectedIndex + step) % items.Count];
            var text = item?.ToString();
            if (!string.IsNullOrEmpty(text) && char.ToUpperInvariant(text[0]) == character)
            {
                dataGrid.SelectedItem = item;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }
}
