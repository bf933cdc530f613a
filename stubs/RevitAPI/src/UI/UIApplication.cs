// Stand-in for Revit's API (Autodesk.Revit.UI.UIApplication): the running Revit session, which Revit
// hands to an external event's handler.
namespace Autodesk.Revit.UI;

public class UIApplication
{
}
