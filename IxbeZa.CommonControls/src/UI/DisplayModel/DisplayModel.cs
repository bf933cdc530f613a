namespace IxbeZa.CommonControls.UI.DisplayModel;

/// <summary>
/// An item with the name it is shown by. NamePropagator carries a name that does not change with
/// the language; the item's text is its DisplayName.
/// </summary>
public class DisplayModel<T>
{
    public T Item { get; set; }

    public string NamePropagator { get; set; }

    public string DisplayName { get; set; }

    public override string ToString() => DisplayName;
}
