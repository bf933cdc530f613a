namespace IxbeZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

/// <summary>
/// What identifies a host type (such as a wall type) in XML: its name and its unique id.
/// </summary>
public class HostObjAttributesInfoBase
{
    public string Name { get; set; }

    public string UniqueId { get; set; }

    public HostObjAttributesInfoBase()
    {
    }

    public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostObjAttributes)
    {
        Name = hostObjAttributes.Name;
        UniqueId = hostObjAttributes.UniqueId;
    }
}
