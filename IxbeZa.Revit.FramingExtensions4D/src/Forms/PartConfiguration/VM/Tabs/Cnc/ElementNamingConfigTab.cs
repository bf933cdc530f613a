/*
 * An element identification tab with the same TAG, caption and CNC_Mark_Tab pictures as
 * ElementIdNameConfigTab. It differs only in that its RefreshTabImages takes an AdvancedConfigVM.
 */
using IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            // The path and name are set just above, so this call builds CNC_Mark_Tab_2D.png and
            // CNC_Mark_Tab_3D.png paths from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
