// Stand-in for Revit's API (Autodesk.Revit.DB.View): a view of the document that holds dimensions.
namespace Autodesk.Revit.DB;

public class View : Element
{
    public View(Document document)
        : base(document)
    {
    }
}
