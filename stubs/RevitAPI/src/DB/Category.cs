// Stand-in for Revit's API (Autodesk.Revit.DB.Category, BuiltInCategory): the category an element
// belongs to.
namespace Autodesk.Revit.DB;

public enum BuiltInCategory
{
    OST_Walls = -2000011,
    OST_StructuralFraming = -2001320,
    OST_DetailComponents = -2002000,
}

public class Category
{
    public Category(BuiltInCategory builtInCategory)
    {
        BuiltInCategory = builtInCategory;
    }

    public BuiltInCategory BuiltInCategory { get; }
}
