namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// What additional elements of a frame are created from: the nogging settings, and the
    /// settings of the element's own kind.
    /// </summary>
    public class AdditionalElementCreateData
    {
        public NoggingSettings NoggingSettings { get; set; } = new NoggingSettings();

        /// <summary>
        /// The kind's own settings, such as a VerticalFreeNogingInfo; null until set.
        /// </summary>
        public object Settings { get; set; }
    }
}
