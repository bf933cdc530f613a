/*
 * Code-behind for a WPF user control; constructing it loads the control's layout from its XAML.
 */
namespace IxbeZa.BimTreeCore.UI.Model
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for NavigationTreeView.xaml
    /// </summary>
    public partial class NavigationTreeView : UserControl
    {
        public NavigationTreeView()
        {
            // Builds the XAML content, so named elements are null in the constructor before this
            // call.
            this.InitializeComponent();
        }
    }
}
