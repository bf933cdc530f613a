namespace IxbeZa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// A view model that provides the rule parameters of one kind of framing member.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
    }
}
