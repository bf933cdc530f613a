namespace IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings
{
    public class OpeningSettings
    {
        /// <summary>
        /// When true, members marked as built in place are not fetched.
        /// </summary>
        public bool DontTakeBuildInPlace { get; set; }
    }
}
