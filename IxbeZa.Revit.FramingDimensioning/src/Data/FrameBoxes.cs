namespace IxbeZa.Revit.FramingDimensioning.Data;

/// <summary>
/// The boxes that the members of a wall frame are laid out in.
/// </summary>
public class FrameBoxes
{
}
