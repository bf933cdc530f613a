/*
 * Holds a framing type as a saved configuration keeps it, and turns it into a CommonTypeInfoBase,
 * the form the framing code identifies types by.
 */
namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A framing type as kept in a saved configuration.
    /// </summary>
    public class SerializedType
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public CommonTypeInfoBase ToCommonTypeInfoBase()
        {
            // Each call builds a new object and copies all five fields as they are, with no
            // checks, so a null name stays null.
            return new CommonTypeInfoBase
            {
                TypeName = TypeName,
                TypeFamilyName = TypeFamilyName,
                TypeUID = TypeUID,
                Width = Width,
                Depth = Depth,
            };
        }
    }
}
