namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// The kind of framing a measurement belongs to; None is the default, so a new measurement is not
/// sloped.
/// </summary>
public enum MeasurementCategory
{
    None,
    Sloped
}
