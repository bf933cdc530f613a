namespace IxbeZa.CommonControls.UI.TreeConfiguration;

/// <summary>
/// Lists configurations in a tree and shows the view model of the selected one beside it; a
/// GenericConfigManager fills the tree.
/// </summary>
public partial class TreeConfigMainWindow {
    public TreeConfigMainWindow() {
        InitializeComponent();
    }
}
