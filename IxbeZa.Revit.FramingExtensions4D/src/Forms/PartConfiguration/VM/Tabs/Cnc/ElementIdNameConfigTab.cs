/*
 * An element identification tab with a localized caption. Its pictures are built from CNC_Mark_Tab
 * in the CNC image folder.
 */
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            // This call must follow the two assignments above, because the picture paths are built
            // from them at this point.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
