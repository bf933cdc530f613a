// Stand-in for Revit's API (Autodesk.Revit.UI.UIDocument): the document open on screen and its
// active view, and the selection through which the person at the screen picks.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI;

public class UIDocument
{
    public UIDocument(Document document)
    {
        Document = document;
    }

    public Document Document { get; }

    public View ActiveView { get; set; }

    public Selection.Selection Selection { get; } = new();
}
