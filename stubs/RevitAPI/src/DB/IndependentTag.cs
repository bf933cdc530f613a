// Stand-in for Revit's API (Autodesk.Revit.DB.IndependentTag): a tag that labels an element in a view.
namespace Autodesk.Revit.DB;

public class IndependentTag : Element
{
    internal IndependentTag(Document document)
        : base(document)
    {
    }
}
