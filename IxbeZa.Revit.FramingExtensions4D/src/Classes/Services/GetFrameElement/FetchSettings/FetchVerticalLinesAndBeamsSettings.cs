namespace IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings
{
    /// <summary>
    /// How a frame's vertical members are fetched.
    /// </summary>
    public class FetchVerticalLinesAndBeamsSettings
    {
        public OpeningSettings OpeningSettings { get; set; } = new OpeningSettings();
    }
}
