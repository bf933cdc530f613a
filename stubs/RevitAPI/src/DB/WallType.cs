// Stand-in for Revit's API (Autodesk.Revit.DB.WallType, WallKind): a wall type and the kind of
// wall it makes.
namespace Autodesk.Revit.DB;

public enum WallKind
{
    Basic = 0,
    Curtain = 1,
}

public class WallType : HostObjAttributes
{
    public WallType(Document document, WallKind kind)
        : base(document)
    {
        Kind = kind;
    }

    public WallKind Kind { get; }
}
