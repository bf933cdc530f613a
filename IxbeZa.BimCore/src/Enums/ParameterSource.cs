namespace IxbeZa.BimCore.Enums;

/// <summary>
/// Where a parameter comes from.
/// </summary>
public enum ParameterSource
{
    BuiltInParameter
}
