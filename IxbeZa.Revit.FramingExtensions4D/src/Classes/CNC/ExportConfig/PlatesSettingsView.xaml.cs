/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for PlatesSettingsView.xaml
    /// </summary>
    public partial class PlatesSettingsView : UserControl
    {
        public PlatesSettingsView()
        {
            // Builds the elements from the markup.
            this.InitializeComponent();
        }
    }
}
