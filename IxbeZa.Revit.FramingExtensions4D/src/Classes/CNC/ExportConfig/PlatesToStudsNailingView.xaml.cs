/*
 * Code-behind for a user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for PlatesToStudsNailingView.xaml
    /// </summary>
    public partial class PlatesToStudsNailingView : UserControl
    {
        public PlatesToStudsNailingView()
        {
            // Creates the elements declared in the markup.
            this.InitializeComponent();
        }
    }
}
