// Stand-in for Revit's API (Autodesk.Revit.DB.Reference): a reference to a point of the geometry,
// which a dimension measures from, or to an element that was picked.
namespace Autodesk.Revit.DB;

public class Reference
{
    internal Reference(XYZ point)
    {
        Point = point;
    }

    internal Reference(Element element, XYZ globalPoint)
    {
        ElementId = element.Id;
        GlobalPoint = globalPoint;
    }

    internal XYZ Point { get; }

    public ElementId ElementId { get; }

    /// <summary>
    /// Where a pick hit the element; null for a reference that no pick made.
    /// </summary>
    public XYZ GlobalPoint { get; }
}
