using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The categories of the elements that can host the smart details of each configuration type.
    /// </summary>
    public static class SmartDetailSupportedCategories
    {
        private static readonly Dictionary<SmartDetailsConfigurationType, BuiltInCategory[]> _categories = new()
        {
            [SmartDetailsConfigurationType.Details] = [BuiltInCategory.OST_Walls, BuiltInCategory.OST_StructuralFraming],
            [SmartDetailsConfigurationType.PointEndFaces] = [BuiltInCategory.OST_StructuralFraming],
            [SmartDetailsConfigurationType.PointSideFaces] = [BuiltInCategory.OST_StructuralFraming],
        };

        /// <summary>
        /// True when the element's category is one that the type supports; an element without a
        /// category is not supported.
        /// </summary>
        public static bool IsCategorySupported(Element element, SmartDetailsConfigurationType configType)
        {
            return element?.Category != null && _categories[configType].Contains(element.Category.BuiltInCategory);
        }
    }
}
