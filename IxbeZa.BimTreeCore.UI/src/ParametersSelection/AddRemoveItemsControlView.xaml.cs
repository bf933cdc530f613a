using System.Windows.Controls;

namespace IxbeZa.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView : UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML; named child elements are null before it runs.
    /// </summary>
    public AddRemoveItemsControlView()
    {
        InitializeComponent();
    }
}
