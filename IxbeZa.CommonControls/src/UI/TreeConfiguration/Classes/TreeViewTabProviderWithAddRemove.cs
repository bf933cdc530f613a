using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using IxbeZa.Wpf.Extensions.Base;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace IxbeZa.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A tab with pictures, a group box caption and its data, which the user can add again or remove.
/// The actions are handed in by the owner of the tab list; the commands run them on this tab.
/// </summary>
public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase, INotifyPropertyChanged {
    private string _tabInnerImage;
    private string _tabOutterImage;

    public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        : this(addTabAction, removeTabAction, null, null) {
    }

    /// <summary>
    /// A null predicate always allows its command; a null action makes its command do nothing.
    /// </summary>
    public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab) {
        AddTabCommand = new RelayCommandWithRS(_ => addTabAction?.Execute(this), _ => canAddTab?.Execute() ?? true);
        RemoveTabCommand = new RelayCommandWithRS(_ => removeTabAction?.Execute(this), _ => canRemoveTab?.Execute() ?? true);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public ICommand AddTabCommand { get; }

    public ICommand RemoveTabCommand { get; }

    /// <summary>
    /// Pack URI of the tab's first (2D) picture; the view follows its changes.
    /// </summary>
    public string TabInnerImage {
        get => _tabInnerImage;
        set {
            _tabInnerImage = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Pack URI of the tab's second (3D) picture; the view follows its changes.
    /// </summary>
    public string TabOutterImage {
        get => _tabOutterImage;
        set {
            _tabOutterImage = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Shown unless a tab turns it off, as tabs with a single picture do.
    /// </summary>
    public bool TabOutterImageVisible { get; set; } = true;

    public string GroupBoxDisplayName { get; set; }

    /// <summary>
    /// What the tab's template binds to.
    /// </summary>
    public object Data { get; set; }

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
