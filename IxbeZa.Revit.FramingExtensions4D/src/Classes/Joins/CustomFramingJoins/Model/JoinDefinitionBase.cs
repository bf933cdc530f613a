using System.Collections.Generic;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// The items a custom join is made of, in order.
    /// </summary>
    public class JoinDefinitionBase
    {
        public List<ItemInJoin> Items { get; set; } = new();
    }
}
