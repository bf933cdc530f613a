/*
 * Code-behind for a XAML view whose constructor only loads the elements declared in markup.
 */
namespace IxbeZa.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions
{
	/// <summary>
	/// Interaction logic for CalculateAssemblyDimensionsSettings.xaml
	/// </summary>
	public partial class CalculateAssemblyDimensionsSettings
	{
		public CalculateAssemblyDimensionsSettings()
		{
			// Generated from the paired XAML markup; without it the declared elements are never
			// built.
			InitializeComponent();
		}
	}
}
