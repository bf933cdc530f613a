/*
 * Builds the stud creator for wall framing from a framing manager and frame boxes.
 */
using IxbeZa.Revit.FramingDimensioning.Data;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Studs;

public static class StudCreatorFactory
{
    public static IStudsCreator Create(WallFramingManager frameManager, FrameBoxes frameBoxes)
    {
        // Each call returns a new StudsCreatorCustom, whatever the inputs.
        return new StudsCreatorCustom(frameManager, frameBoxes);
    }
}
