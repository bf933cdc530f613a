// Stand-in for Revit's API (Autodesk.Revit.DB.HostObjAttributes): the type of a host element, such
// as a wall type or a floor type.
using System.Drawing;

namespace Autodesk.Revit.DB;

public class HostObjAttributes : Element
{
    public HostObjAttributes(Document document)
        : base(document)
    {
    }

    /// <summary>
    /// The stand-in renders no previews, so, as for a type that has none, the answer is null.
    /// </summary>
    public Bitmap GetPreviewImage(Size size) => null;
}
