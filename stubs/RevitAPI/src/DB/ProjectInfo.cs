// Stand-in for Revit's API (Autodesk.Revit.DB.ProjectInfo): the project information element of a
// document, with the project number.
namespace Autodesk.Revit.DB;

public class ProjectInfo : Element
{
    internal ProjectInfo(Document document)
        : base(document)
    {
    }

    public string Number { get; set; } = "";
}
