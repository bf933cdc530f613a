namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    /// <summary>
    /// Settings of a top or bottom plate beyond its connection block.
    /// </summary>
    public class PlateAdditionalSettings
    {
    }
}
