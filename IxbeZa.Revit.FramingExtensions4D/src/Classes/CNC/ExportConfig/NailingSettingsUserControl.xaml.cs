/*
 * Code-behind for a user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for NailingSettingsUserControl.xaml
    /// </summary>
    public partial class NailingSettingsUserControl : UserControl
    {
        public NailingSettingsUserControl()
        {
            // Builds the markup's elements.
            this.InitializeComponent();
        }
    }
}
