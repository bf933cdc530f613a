/*
 * An L corner tab for the outer corner's outer sheathing. It has the shared
 * PartConnectionSettingsWithSecondaryTab TAG and uses LConnectionTree_Tab3 pictures from its own L
 * subfolder.
 */
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
        {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";

            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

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
