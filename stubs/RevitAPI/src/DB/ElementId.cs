// Stand-in for Revit's API (Autodesk.Revit.DB.ElementId): an element's number within its document.
namespace Autodesk.Revit.DB;

public class ElementId
{
    public ElementId(int id)
    {
        IntegerValue = id;
    }

    public int IntegerValue { get; }

    public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

    public override int GetHashCode() => IntegerValue;

    public override string ToString() => IntegerValue.ToString();

    public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);

    public static bool operator !=(ElementId a, ElementId b) => !(a == b);
}
