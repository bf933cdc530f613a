using IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// The connection block that noggings are built of.
    /// </summary>
    public class NoggingSettings
    {
        public CustomConnectionBase Block { get; set; }
    }
}
