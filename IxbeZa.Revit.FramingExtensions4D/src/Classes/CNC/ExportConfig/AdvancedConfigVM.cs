namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Settings of a CNC export configuration, as handed to the CNC tabs' RefreshTabImages.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
