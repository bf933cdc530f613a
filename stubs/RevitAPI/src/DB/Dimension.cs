// Stand-in for Revit's API (Autodesk.Revit.DB.Dimension): a dimension in a view, holding the value
// that it measured when it was created.
namespace Autodesk.Revit.DB;

public class Dimension : Element
{
    internal Dimension(Document document, View view, DimensionType dimensionType, double value)
        : base(document)
    {
        View = view;
        DimensionType = dimensionType;
        Value = value;
    }

    public View View { get; }

    public DimensionType DimensionType { get; }

    public double? Value { get; }
}
