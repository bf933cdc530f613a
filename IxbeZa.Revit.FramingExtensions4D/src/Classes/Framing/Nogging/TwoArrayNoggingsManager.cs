using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Manages noggings laid in two arrays, with the settings they are created from.
    /// </summary>
    public class TwoArrayNoggingsManager
    {
        public AdditionalElementCreateData Settings { get; set; } = new AdditionalElementCreateData();
    }
}
