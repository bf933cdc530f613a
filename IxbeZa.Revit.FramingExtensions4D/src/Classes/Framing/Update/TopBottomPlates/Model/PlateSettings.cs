/*
 * Pairs a custom connection block with plate settings and derives common type info from the first
 * item of that block's definition.
 */
using System.Linq;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    public class PlateSettings
    {
        public CustomConnectionBase Block { get; set; }
        public PlateAdditionalSettings Settings { get; set; } = new PlateAdditionalSettings();

        /// <summary>
        /// Gives null when the block, its definition or its item list is null, instead of throwing.
        /// </summary>
        public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
        {
            var joinDefinitionBase = Block?.Definition;
            if (joinDefinitionBase == null)
                return null;

            var items = joinDefinitionBase.Items;
            if (items == null)
                return null;

            // An empty item list or a first item without a type definition also yields null.
            return items.FirstOrDefault()?.TypeDefinition?.ToCommonTypeInfoBase();
        }
    }
}
