// Stand-in for Revit's API (Autodesk.Revit.DB.Parameter): a named value that an element holds and
// that keeps what is set on it.
namespace Autodesk.Revit.DB;

public class Parameter
{
    private object _value;

    internal Parameter(string name, StorageType storageType)
    {
        Name = name;
        StorageType = storageType;
    }

    internal string Name { get; }

    public StorageType StorageType { get; }

    public bool Set(string value) => SetValue(StorageType.String, value);

    public bool Set(int value) => SetValue(StorageType.Integer, value);

    public string AsString() => _value as string;

    public int AsInteger() => _value is int value ? value : 0;

    private bool SetValue(StorageType storageType, object value)
    {
        if (storageType != StorageType)
            return false;
        _value = value;
        return true;
    }
}
