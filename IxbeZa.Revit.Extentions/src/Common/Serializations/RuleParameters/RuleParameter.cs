namespace IxbeZa.Revit.Extentions.Common.Serializations.RuleParameters
{
    /// <summary>
    /// One parameter of a rule, as kept in a serialized configuration.
    /// </summary>
    public class RuleParameter
    {
    }
}
