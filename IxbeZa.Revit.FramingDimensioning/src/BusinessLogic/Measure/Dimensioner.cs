using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure;

/// <summary>
/// Creates dimensions in a document, all of one dimension type.
/// </summary>
public class Dimensioner
{
    private Document _doc;

    public Dimensioner(Document doc)
    {
        _doc = doc;
    }

    public DimensionType DimensionType { get; set; }

    /// <summary>
    /// Creates in the view a dimension along the measure line between the measurement's references.
    /// </summary>
    public Dimension CreateDimension(View view, MeasurementBase measurement)
    {
        return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
    }
}
