/*
 * Creates Revit dimensions for one element by following a stored measurement rule, and hands the
 * geometry work to an ElementMeasurerGeneric built anew on each call. Measure first picks the view
 * source, then sets the dimension type from the rule, and then measures the element.
 */
using IxbeZa.Common.ValueProviders.Implementations;
using IxbeZa.ElementExtentions;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using IxbeZa.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Generic-версия измерителя одиночного элемента.
    /// </summary>
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(
            DocumentContainer docH,
            ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider,
            View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Autodesk.Revit.DB.Dimension> Measure(Element item)
        {
            IList<Autodesk.Revit.DB.Dimension> measuremnts = null;
            if (item != null)
            {
                ElementMeasurerGeneric measurer;
                // A non-null view is wrapped in a QuickProvider so the measurer works in that
                // view. Otherwise the constructor without a view provider is used.
                if (_view != null)
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                else
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);

                // This must run before MeasureElement so that the new dimensions take the rule's
                // type, which is looked up by its id.
                measurer.Dimensioner.DimensionType =
                    _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                measuremnts = measurer.MeasureElement(item, _measurementRule, _view);
            }
            // Stays null, not an empty sequence, when item is null, so callers must check for
            // null.
            return measuremnts;
        }
    }
}
