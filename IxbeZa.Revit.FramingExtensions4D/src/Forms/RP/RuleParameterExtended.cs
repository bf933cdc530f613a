using IxbeZa.Revit.Extentions.Common.Serializations.RuleParameters;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A rule parameter as the framing's configuration screens hold it.
    /// </summary>
    public class RuleParameterExtended : RuleParameter
    {
    }
}
