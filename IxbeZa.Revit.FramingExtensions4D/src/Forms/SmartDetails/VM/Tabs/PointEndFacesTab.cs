/*
 * Builds a tab whose add and remove actions and their availability checks are passed on, as weak
 * delegates, to the base class, and gives it a fixed tag and an inner image URI inside this
 * assembly's resources.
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
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the native GDI call that frees a GDI object handle such as a bitmap.
        /// </summary>
        [DllImport("gdi32.dll")]

        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction,
            removeTabAction,
            canAddTab,
            canRemoveTab)
        {
            TAG = "PointEndFacesTab" ;
            // Only the file name is localized; the resource folder prefix stays fixed.
            TabInnerImage =
                "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
