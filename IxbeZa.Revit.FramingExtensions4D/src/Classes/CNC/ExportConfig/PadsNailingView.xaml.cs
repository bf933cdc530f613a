/*
 * Code-behind for a user control whose only setup is loading its XAML markup.
 */
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for PadsNailingView.xaml
    /// </summary>
    public partial class PadsNailingView : UserControl
    {
        public PadsNailingView()
        {
            // Creates the declared elements.
            this.InitializeComponent();
        }
    }
}
