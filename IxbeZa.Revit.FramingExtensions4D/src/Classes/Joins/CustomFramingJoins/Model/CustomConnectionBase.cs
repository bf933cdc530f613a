namespace IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing connection, built from its join definition.
    /// </summary>
    public class CustomConnectionBase
    {
        public JoinDefinitionBase Definition { get; set; }
    }
}
