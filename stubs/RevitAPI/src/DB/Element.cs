// Stand-in for Revit's API (Autodesk.Revit.DB.Element): an element that its document holds, with an
// id and a unique id that the document hands out when the element is created.
namespace Autodesk.Revit.DB;

public class Element
{
    public Element(Document document)
    {
        Document = document;
        document.Add(this);
    }

    public Document Document { get; }

    public ElementId Id { get; internal set; }

    public string UniqueId { get; internal set; }

    public string Name { get; set; } = "";

    public Location Location { get; set; }
}
