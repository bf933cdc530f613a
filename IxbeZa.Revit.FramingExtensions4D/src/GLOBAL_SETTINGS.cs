using IxbeZa.CommonControls.UI;

namespace IxbeZa.Revit.FramingExtensions4D;

/// <summary>
/// Settings that hold for the whole add-in while it runs.
/// </summary>
public static class GLOBAL_SETTINGS
{
    /// <summary>
    /// How experienced the user of the smart dimensions is; beginners see fewer choices.
    /// </summary>
    public static UserProficiencyLevel UserProficiencySmartDimensions { get; set; }
}
