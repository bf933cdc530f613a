// Stand-in for Revit's API (Autodesk.Revit.DB.FamilyInstance): a placed family, such as a beam or a
// detail, of a family symbol, optionally on a host element.
namespace Autodesk.Revit.DB;

public class FamilyInstance : Element
{
    public FamilyInstance(Document document, Element host = null) : base(document)
    {
        Host = host;
    }

    public Element Host { get; }

    public FamilySymbol Symbol { get; internal set; }
}
