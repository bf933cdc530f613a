using IxbeZa.BimCore.Enums;
using Autodesk.Revit.DB;

namespace IxbeZa.BimCore.Models.Parameters;

/// <summary>
/// Describes a parameter offered for choice: its identifier and caption, where it comes from, how
/// its value is stored and whether it can be written.
/// </summary>
public class ParamInfo
{
    public ParamInfo()
    {
    }

    public ParamInfo(string uid, string name)
    {
        Uid = uid;
        Name = name;
    }

    public string Uid { get; set; }

    public string Name { get; set; }

    public ParameterSource Source { get; set; }

    public StorageType ParamStorageType { get; set; }

    public bool IsReadOnly { get; set; }
}
