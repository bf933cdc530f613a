/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for SecondaryFrameNailingView.xaml
    /// </summary>
    public partial class SecondaryFrameNailingView : UserControl
    {
        public SecondaryFrameNailingView()
        {
            // Creates the elements declared in the markup.
            this.InitializeComponent();
        }
    }
}
