/*
 * Sets up a hip and valley configuration tab with a fixed tag, one localized caption used for both
 * the tab and its group box, and empty image fields before default images.
 */
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase
    {
        public HipValleyConfigVmTab()
        {
            TAG = "HipValleyConfigVmTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            
            BaseImagePath = string.Empty;
            
            BaseImageName = string.Empty;
            
            // Runs after both image fields are set to empty strings.
            SetDefaultImages();
        }
    }
}
