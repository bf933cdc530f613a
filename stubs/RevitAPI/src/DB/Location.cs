// Stand-in for Revit's API (Autodesk.Revit.DB.Location): where an element is placed.
namespace Autodesk.Revit.DB;

public class Location
{
}
