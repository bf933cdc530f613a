namespace IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A tab of the configuration tree. TAG tells the kind of tab apart; DisplayName is its caption.
/// </summary>
public class TreeViewTabProviderBase {
    public string TAG { get; set; }

    public string DisplayName { get; set; }
}
