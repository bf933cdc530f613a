namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Names the pictures of one group of a tab's screen. The view hands it to the tab's
    /// MouseEnterCommand, which then shows the "_2D_" + DisplayImage and "_3D_" +
    /// DisplayImageSecondary pictures.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }

        public string DisplayImageSecondary { get; set; }
    }
}
