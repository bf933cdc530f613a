/*
 * A membrane nailing tab with a localized caption. Its pictures come from MembraneNailing_Tab in
 * the CNC folder.
 */
using IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";

            // This builds MembraneNailing_Tab_2D.png and _3D.png under the CNC folder, with the
            // folder possibly redirected by the global host and tool settings.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
