// Stand-in for Revit's API (Autodesk.Revit.UI.Selection.ISelectionFilter, ObjectType): what a pick
// may choose.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection;

public enum ObjectType
{
    Element = 1,
}

public interface ISelectionFilter
{
    bool AllowElement(Element elem);

    bool AllowReference(Reference reference, XYZ position);
}
