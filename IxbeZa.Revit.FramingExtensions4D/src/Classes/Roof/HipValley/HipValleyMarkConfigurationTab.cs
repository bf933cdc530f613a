/*
 * Sets up the marks tab, which takes the marks caption but shares the hip and valley group box
 * caption, then empties both image fields before calling SetDefaultImages.
 */
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Roof.HipValley;

public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase
{
    public HipValleyMarkConfigurationTab()
    {
        TAG = "HipValleyMarkConfigurationTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionMarks");
        GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
        BaseImagePath = string.Empty;
        BaseImageName = string.Empty;
        SetDefaultImages();
    }
}
