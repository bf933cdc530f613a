/*
 * WPF user control whose layout comes from its paired XAML markup.
 */
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public partial class SheathingBlockedAreaView : UserControl
    {
        public SheathingBlockedAreaView()
        {
            // Builds the XAML content; named child elements stay null until this runs.
            InitializeComponent();
        }
    }
}
