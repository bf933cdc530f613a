/*
 * Holds one dimension measurement: the line it lies on, the references it measures between, a
 * keyed set of duplicate references, and extra directions for sloped framing. The constructor
 * fills References, DuplicateReferences and Direction so they start non-null.
 */
using IxbeZa.Geometry.Extensions;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }

    public virtual Line MeasureLine { get; set; }

    public virtual ReferenceArray References { get; set; }

    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string Tag { get; set; }

    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        // These setters are virtual, so a derived override runs here, during base construction.
        References = new ReferenceArray();
        DuplicateReferences = [];
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // Assigns the line the extension returns, so MeasureLine is replaced rather than edited in
        // place.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        // Only the Sloped category counts as sloped framing.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
