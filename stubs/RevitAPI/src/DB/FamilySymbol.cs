// Stand-in for Revit's API (Autodesk.Revit.DB.FamilySymbol): a type of a loaded family, which family
// instances are placed from.
namespace Autodesk.Revit.DB;

public class FamilySymbol : Element
{
    public FamilySymbol(Document document)
        : base(document)
    {
    }
}
