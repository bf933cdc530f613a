/*
 * Holds one named framing configuration entry (name, identifier string, configuration type,
 * structural material and an optional display name) for XML storage and for lists shown in the UI.
 * DisplayName is left out of the XML and falls back to Name when it is unset. GetNone builds a
 * placeholder entry, and the smart-walls subclass adds a wall thickness that is never serialized.
 */
using System.Windows;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using WpfConvert = System.Windows.Interop.Imaging;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class FrameConfigurationBase
{
    private string _name;
    private string _displayName;
    private string _guid;
    private ConfigurationType _ct;
    public ConfigurationType Ct
    {
        get => _ct;
        set
        {
            _ct = value;
        }
    }
    public string Name
    {
        get => _name;
        set => _name = value;
    }
    [XmlIgnore]
    public string DisplayName
    {
        get
        {
            // A null, empty or whitespace-only display name falls back to Name, so entries built
            // without one still show a label.
            if (string.IsNullOrWhiteSpace(_displayName))
                return Name;
            return _displayName;
        }
        set => _displayName = value;
    }
    public string Guid
    {
        get => _guid;
        set => _guid = value;
    }

    /// <summary>
    /// Public field, so XmlSerializer writes and reads it; an object made with the parameterless
    /// constructor starts at Wood until the XML says otherwise.
    /// </summary>
    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

    public FrameConfigurationBase()
    {
    }

    public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType,string displayName = null)
    {
        _name = name;
        _guid = guid;
        Ct = configurationType;
        try
        {
            // The integer is cast straight to the enum, so the value is stored as given even when
            // it matches no named member.
            StrMaterialType = (StructuralMaterialType)structuralMaterialType;
        }
        catch
        {
        }
        _displayName = displayName;
    }

    /// <summary>
    /// Placeholder entry: its name is the NONE description, its Guid is "-1", and material value 0
    /// is cast to the enum.
    /// </summary>
    public static FrameConfigurationBase GetNone()
    {
        return new FrameConfigurationBase
        (GetNoneString(),
            "-1",
            ConfigurationType.NONE,
            0);
    }

    public static string GetNoneString()
    {
        return ConfigurationType.NONE.GetDescription();
    }
}

public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
{
    /// <summary>
    /// -1 marks an unknown thickness; because the field is XmlIgnore'd, an object made by
    /// deserialization keeps -1 until code sets it.
    /// </summary>
    [XmlIgnore] public double ThicknessApi = -1;

    public FrameConfigurationBaseSmartWalls()
    {
    }

    public FrameConfigurationBaseSmartWalls(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, double thicknessApi)
        : base(name, guid, configurationType, structuralMaterialType)
    {
        ThicknessApi = thicknessApi;
    }
}
