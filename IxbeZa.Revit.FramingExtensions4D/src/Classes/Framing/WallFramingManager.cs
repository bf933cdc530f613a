namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing
{
    /// <summary>
    /// Runs the framing of one wall.
    /// </summary>
    public class WallFramingManager
    {
    }
}
