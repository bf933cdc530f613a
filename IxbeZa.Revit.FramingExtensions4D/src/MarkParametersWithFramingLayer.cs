/*
 * Mark parameters that also write Framing and Framing Layer values onto a Revit element, before
 * the base parameters are applied.
 */
using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;

namespace IxbeZa.Revit.FramingExtensions4D;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }
    /// <summary>
    /// Defaults to empty, whereas Framing stays null until it is set.
    /// </summary>
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
    }

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        element.SetParameterValue("Framing", Framing);
        element.SetParameterValue("Framing Layer", FramingLayer);
        base.Apply(element, applyFmWoodGrade);
    }
}
