// Stand-in for Revit's API (Autodesk.Revit.UI.Selection.Selection): asks the person at the screen
// to pick an element; with no screen, the pick that the caller set beforehand answers.
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI.Selection;

public class Selection
{
    private Element _element;
    private XYZ _point;

    internal Selection()
    {
    }

    /// <summary>
    /// The stand-in's own way to say what the person will pick: the element, clicked at the point.
    /// </summary>
    public void SetPick(Element element, XYZ point)
    {
        _element = element;
        _point = point;
    }

    /// <summary>
    /// Like Revit, the filter decides what can be picked: a pick it refuses, or no pick at all,
    /// cancels by throwing OperationCanceledException.
    /// </summary>
    public Reference PickObject(ObjectType objectType, ISelectionFilter selectionFilter)
    {
        if (_element == null || !selectionFilter.AllowElement(_element))
            throw new OperationCanceledException("The user aborted the pick operation.");
        return new Reference(_element, _point);
    }
}
