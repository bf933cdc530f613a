using IxbeZa.Revit.FramingDimensioning.Data;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Studs;

/// <summary>
/// Creates studs by the custom rules, for the wall the manager frames, within its frame boxes.
/// </summary>
public class StudsCreatorCustom : IStudsCreator
{
    private readonly WallFramingManager _frameManager;
    private readonly FrameBoxes _frameBoxes;

    public StudsCreatorCustom(WallFramingManager frameManager, FrameBoxes frameBoxes)
    {
        _frameManager = frameManager;
        _frameBoxes = frameBoxes;
    }
}
