/*
 * Holds a Revit dimension and an independent tag together as one mutable pair.
 */
using Autodesk.Revit.DB;
using Dimension = Autodesk.Revit.DB.Dimension;

namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag(Dimension dimension, IndependentTag tag)
{
    public Dimension Dimension { get; set; } = dimension;
    /// <summary>
    /// Nullable even though the constructor takes a non-null tag, so it can be cleared afterwards.
    /// </summary>
    public IndependentTag? Tag { get; set; } = tag;
}
