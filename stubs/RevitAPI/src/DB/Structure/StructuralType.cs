// Stand-in for Revit's API (Autodesk.Revit.DB.Structure.StructuralType): the structural use of a
// new family instance.
namespace Autodesk.Revit.DB.Structure;

public enum StructuralType
{
    NonStructural,
}
