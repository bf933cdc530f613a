using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// One member of a custom join, with the type it is made of.
    /// </summary>
    public class ItemInJoin
    {
        public SerializedType TypeDefinition { get; set; }
    }
}
