/*
 * An L corner tab for the inner corner's outer sheathing. It has the shared
 * PartConnectionSettingsWithSecondaryTab TAG and uses LConnectionTree_Tab4 pictures from its own L
 * subfolder.
 */
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
        {
        public LInnerCornerOuterTabProvider()
            {
            TAG = "PartConnectionSettingsWithSecondaryTab";

            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            // The two image fields must be set before this call builds the picture paths.
            SetDefaultImages();
            }

        /// <summary>
        /// A plain settable flag that nothing in this class reads.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
