/*
 * A nailing tab whose TAG and CNC_Nailing_Tab1 pictures are fixed. The caller supplies the caption
 * and group box title as localization codes, each with its own default text.
 */
using IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The caption is looked up from displayNameMlCode together with displayNameDefault, and
        /// the group box title from groupBoxNameMlCode with groupBoxNameDefault. This lets the same
        /// class serve several captions.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // This runs after the path and name are assigned, because it reads them to build the
            // 2D and 3D picture paths.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
