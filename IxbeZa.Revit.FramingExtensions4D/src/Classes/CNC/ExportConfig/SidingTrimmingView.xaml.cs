/*
 * WPF user control whose constructor loads its XAML-defined layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

public partial class SidingTrimmingView : UserControl
{
    public SidingTrimmingView()
    {
        InitializeComponent();
    }
}
