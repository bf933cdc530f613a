namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// What every frame of a wall shares.
    /// </summary>
    public class CommonWallFrameInfo
    {
        public ToolsSettings ToolsSettings { get; set; } = new ToolsSettings();
    }
}
