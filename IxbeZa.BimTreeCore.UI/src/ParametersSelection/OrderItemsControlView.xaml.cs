using System.Windows.Controls;

namespace IxbeZa.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView: UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML; named child elements are null before it runs.
    /// </summary>
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
