using IxbeZa.Common.ValueProviders.Interfaces;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element along its location line.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        /// <summary>
        /// Creates the dimensions; set its dimension type before measuring.
        /// </summary>
        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Creates one dimension between the two ends of the element's location line, in the view
        /// passed, else the provider's view, else the active view. The dimension type is the
        /// Dimensioner's; the rule is not read here.
        /// </summary>
        public IList<Autodesk.Revit.DB.Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var curve = ((LocationCurve)element.Location).Curve;
            var measurement = new MeasurementBase
            {
                MeasureLine = Line.CreateBound(curve.GetEndPoint(0), curve.GetEndPoint(1))
            };
            measurement.References.Append(curve.GetEndPointReference(0));
            measurement.References.Append(curve.GetEndPointReference(1));

            view ??= _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            return [Dimensioner.CreateDimension(view, measurement)];
        }
    }
}
