using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

namespace IxbeZa.Utilities;

public static class ImageUtils
{
    /// <summary>
    /// A 16×16 icon of the image, scaled to fit, for places that need a System.Drawing.Icon.
    /// </summary>
    public static Icon ToIcon16(BitmapSource image)
    {
        var encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(image));
        using var stream = new MemoryStream();
        encoder.Save(stream);
        using var source = new Bitmap(stream);
        using var bitmap = new Bitmap(source, 16, 16);
        return Icon.FromHandle(bitmap.GetHicon());
    }
}
