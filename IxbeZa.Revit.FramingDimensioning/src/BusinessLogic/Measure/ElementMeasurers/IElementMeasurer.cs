using System.Collections.Generic;

namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an item with dimensions.
    /// </summary>
    public interface IElementMeasurer<T>
    {
        IEnumerable<Autodesk.Revit.DB.Dimension> Measure(T item);
    }
}
