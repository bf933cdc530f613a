using System;
using System.Linq;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using IxbeZa.Repository.Configuration;
using IxbeZa.Repository.Repositories.Implementations;

namespace IxbeZa.CommonControls.UI.TreeConfiguration.Configuration;

/// <summary>
/// Lists the configurations that a repository keeps in a tree window, each under its name with a
/// view model made for it, and selects the one asked for, else the first.
/// </summary>
public class GenericConfigManager<T, TVm>
    where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new() {
    protected readonly TreeConfigMainWindow _form;

    public GenericConfigManager(GenericRepository<T> repository, Func<T, TVm> createViewModel, TreeConfigMainWindow form,
        Document doc, string activateConfiguration) {
        _form = form;
        var items = repository.GetAll()
            .Select(configuration => new TreeViewItem { Header = configuration.Name, Tag = createViewModel(configuration) })
            .ToList();
        items.ForEach(item => _form.TreeConfigTreeView.Items.Add(item));
        _form.TreeConfigTreeView.SelectedItemChanged += (_, _) => RefreshControls();
        var active = items.FirstOrDefault(item => (string)item.Header == activateConfiguration) ?? items.FirstOrDefault();
        if (active != null)
            active.IsSelected = true;
        RefreshControls();
    }

    /// <summary>
    /// Delete and rename act on the selected configuration, so they are enabled only while one is
    /// selected.
    /// </summary>
    protected virtual void RefreshControls() {
        var isSelected = _form.TreeConfigTreeView.SelectedItem != null;
        _form.TreeConfigDeleteMenuItem.IsEnabled = isSelected;
        _form.TreeConfigRenameMenuItem.IsEnabled = isSelected;
    }
}
