/*
 * Extends the host-type info with data used only by the UI for one Revit host type: the type
 * itself, a small preview image, and a visibility that shows curtain-wall settings only for
 * curtain wall types. Of this class's own members, only the curtain-wall centerline flag is
 * written to XML; the Revit object and the image are XmlIgnore'd.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using WpfConvert = System.Windows.Interop.Imaging;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
{
    /// <summary>
    /// Frees a GDI bitmap handle; the handle made by GetHbitmap is native and is not released by
    /// the garbage collector.
    /// </summary>
    [DllImport("gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);

    [XmlIgnore]
    public BitmapSource? PreviewImage { get; set; }

    /// <summary>
    /// Used by deserialization; FrameHostType and PreviewImage stay null, so the curtain-wall
    /// settings are collapsed.
    /// </summary>
    public HostObjAttributesInfoExtended()
    {
    }

    [XmlIgnore]
    public HostObjAttributes? FrameHostType { get; set; }

    [XmlIgnore]
    public Visibility IsCurtainWallSettingsVisible
    {
        get
        {
            // Property pattern: only a WallType whose Kind is Curtain shows the settings; null,
            // other wall kinds and non-wall host types collapse them.
            if (FrameHostType is WallType { Kind: WallKind.Curtain })
                return Visibility.Visible;
            return Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Has no XmlIgnore, so unlike the other properties here it is saved with the configuration.
    /// </summary>
    public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

    public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
    {
        CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
        FrameHostType = frameHostType;
        // Revit renders a 256×256 preview, which is then scaled to a 32×32 bitmap source. Types
        // with no preview leave PreviewImage null. The bitmap and its native handle are released
        // once the bitmap source is made.
        using var image = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
        if (image != null)
        {
            var hBitmap = image.GetHbitmap();
            PreviewImage = WpfConvert.CreateBitmapSourceFromHBitmap(
                hBitmap,
                IntPtr.Zero,
                Int32Rect.Empty,
                BitmapSizeOptions.FromWidthAndHeight(32, 32));
            DeleteObject(hBitmap);
        }
    }
}
