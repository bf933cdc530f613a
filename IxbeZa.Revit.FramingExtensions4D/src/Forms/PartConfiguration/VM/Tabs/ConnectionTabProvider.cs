/*
 * A T connection tab for inner sheathing. Its TAG is the same string used by the L and V corner
 * tabs, and its pictures come from TConnectionTree_Tab1 in the T folder.
 */
using Ac.Mui;
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";

            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

            BaseImagePath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";

            // This must follow the assignments of the image folder and name, which it reads.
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
