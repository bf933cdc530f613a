using IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Settings of the free vertical noggings: how the vertical members they run between are
    /// fetched.
    /// </summary>
    public class VerticalFreeNogingInfo
    {
        public FetchVerticalLinesAndBeamsSettings Settings { get; set; } = new FetchVerticalLinesAndBeamsSettings();
    }
}
