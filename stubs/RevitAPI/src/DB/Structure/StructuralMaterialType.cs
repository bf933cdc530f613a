// Stand-in for Revit's API (Autodesk.Revit.DB.Structure.StructuralMaterialType): the structural
// material of a family, numbered as in Revit.
namespace Autodesk.Revit.DB.Structure;

public enum StructuralMaterialType
{
    Undefined = 0,
    Steel = 1,
    Concrete = 2,
    Wood = 3,
}
