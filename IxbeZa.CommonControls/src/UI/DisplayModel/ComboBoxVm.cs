using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace IxbeZa.CommonControls.UI.DisplayModel;

/// <summary>
/// Model of a combo box: the items it offers, the item chosen, and whether it shows (it does until
/// told otherwise).
/// </summary>
public class ComboBoxVm<T> : INotifyPropertyChanged
{
    private ObservableCollection<DisplayModel<T>> _availableItems = [];
    private T _currentItem;
    private Visibility _isVisible = Visibility.Visible;

    public ObservableCollection<DisplayModel<T>> AvailableItems
    {
        get => _availableItems;
        set => SetProperty(ref _availableItems, value);
    }

    public virtual T CurrentItem
    {
        get => _currentItem;
        set => SetProperty(ref _currentItem, value);
    }

    public Visibility IsVisible
    {
        get => _isVisible;
        set => SetProperty(ref _isVisible, value);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Stores the value and tells of the change; a value equal to the stored one changes nothing.
    /// </summary>
    protected bool SetProperty<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<TValue>.Default.Equals(field, value))
            return false;
        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }
}
