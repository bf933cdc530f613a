namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Bracing
{
    /// <summary>
    /// The settings a brace group was created with.
    /// </summary>
    public class BraceGroupSettings
    {
    }
}
