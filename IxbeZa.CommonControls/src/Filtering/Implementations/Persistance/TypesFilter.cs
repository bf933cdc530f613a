namespace IxbeZa.CommonControls.Filtering.Implementations.Persistance;

/// <summary>
/// A saved filter of the element types a screen offers.
/// </summary>
public class TypesFilter {
}
