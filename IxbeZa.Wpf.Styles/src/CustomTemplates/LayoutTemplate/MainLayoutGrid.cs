/*
 * Code-behind for a WPF user control whose layout comes from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxbeZa.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    public partial class MainLayoutGrid : UserControl
    {
        public MainLayoutGrid()
        {
            // Builds the element tree declared in XAML; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
