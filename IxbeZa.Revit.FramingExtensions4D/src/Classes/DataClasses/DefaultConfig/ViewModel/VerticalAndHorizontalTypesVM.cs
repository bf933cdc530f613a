/*
 * Holds default type settings as two parallel groups, vertical and horizontal, each a
 * TypeSettingsVM of five RuleParameterExtended values.
 */
using IxbeZa.Revit.FramingExtensions4D.Forms.RP;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

/// <summary>
/// Neither group has an initializer, so both start null until a caller assigns them.
/// </summary>
public class VerticalAndHorizontalTypesVM {
    public TypeSettingsVM VerticalElementsSettings { get; set; }
    public TypeSettingsVM HorizontalElementsSettings { get; set; }
}
public class TypeSettingsVM {
    public RuleParameterExtended SelectedType{ get; set; }
    public RuleParameterExtended Width { get; set; }
    public RuleParameterExtended Depth { get; set; }
    public RuleParameterExtended DepthByLayer { get; set; }
    public RuleParameterExtended UseForAll { get; set; }

}
