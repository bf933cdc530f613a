/*
 * Limits interactive Revit picking to elements whose category is supported for one smart-details
 * configuration type, and rejects every reference.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters
{
    public class AvailableHostsFilter : ISelectionFilter
    {
        private readonly SmartDetailsConfigurationType _configType;

        /// <summary>
        /// With no argument, the filter checks categories against the Details configuration.
        /// </summary>
        public AvailableHostsFilter(SmartDetailsConfigurationType configType = SmartDetailsConfigurationType.Details)
        {
            _configType = configType;
        }

        public bool AllowElement(Element elem)
        {
            return SmartDetailSupportedCategories.IsCategorySupported(elem, _configType);
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Every reference is rejected, whatever the picked position.
            return false;
        }
    }
}
