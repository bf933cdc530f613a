/*
 * Sets up the side-faces counterpart of the end-faces tab: the four weak delegates go straight to
 * the base class, then the constructor fixes the tag and composes the inner image URI.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;

using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Native binding to the GDI function that releases a GDI object handle; it returns false
        /// when the handle is not valid.
        /// </summary>
        [DllImport("gdi32.dll")]

        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction,
            removeTabAction,
            canAddTab,
            canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // Joins the fixed pack URI folder with the localized name of the side-faces image.
            TabInnerImage =
                "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
