/*
 * A CNC nailing tab whose caption and group box title come from the same localization key. Its
 * pictures use the CNC folder with the CNC_Nailing_Tab1 name.
 */
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing"); 

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // SetDefaultImages reads BaseImagePath and BaseImageName as it runs, so both must be
            // assigned first.
            SetDefaultImages();
        }
    }
}
