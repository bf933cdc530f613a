namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Settings of the framing tools.
    /// </summary>
    public class ToolsSettings
    {
        public bool EnableFormulasForWoodElements { get; set; }
    }
}
