/*
 * Code-behind for a WPF view with two data grids whose preview key-down handlers both pass the
 * pressed key to DataGridWithDisplayModel.SelectRowByKeyPress to move the row selection.
 */
using System.Windows.Controls;
using System.Windows.Input;
using IxbeZa.Common;
using IxbeZa.Common.ExtensionMethods;
using DataGridWithDisplayModel = IxbeZa.Common.ExtensionMethods.DataGridWithDisplayModel;

namespace IxbeZa.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for SelectedParameterView.xaml
/// </summary>
public partial class SelectedParameterView
{
    #region Contructors

    public SelectedParameterView()
    {
        InitializeComponent();
    }

    #endregion

    private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Any exception thrown during selection is swallowed, so a key press cannot crash the
        // view; e.Handled is never set, so the grid still processes the key.
        try
        {
            if (sender is DataGrid dataGrid)
                DataGridWithDisplayModel.SelectRowByKeyPress(dataGrid, e.Key);
        }
        catch
        {
            // ignored
        }
    }

    private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            // Same handling as the available-parameters grid, for the selected-parameters grid.
            if (sender is DataGrid dataGrid)
                DataGridWithDisplayModel.SelectRowByKeyPress(dataGrid, e.Key);
        }
        catch
        {
            // ignored
        }
    }
}
