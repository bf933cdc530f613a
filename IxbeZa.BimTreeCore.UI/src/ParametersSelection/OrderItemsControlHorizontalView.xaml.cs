/*
 * Code-behind for a horizontal WPF user control; its constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace IxbeZa.BimTreeCore.UI.ParametersSelection;


/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView: UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
