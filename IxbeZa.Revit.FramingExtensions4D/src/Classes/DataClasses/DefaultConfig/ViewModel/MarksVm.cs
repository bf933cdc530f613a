/*
 * Holds one mark's grouping and display settings, its stud type and an observable list of rule
 * parameters for a default-configuration view model.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class MarksVm : IRuleParameterExtendedProvider, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    public string? TAG { get; set; }
    
    public string? GroupName { get; set; }

    public string? DisplayName { get; set; }

    public bool IsVisible { get; set; }
    
    /// <summary>
    /// Starts as StudType.INVALID until a caller assigns a real stud type.
    /// </summary>
    public StudType StudsType { get; set; } = StudType.INVALID;

    /// <summary>
    /// Created empty with each instance, so callers can add parameters without a null check.
    /// </summary>
    public ObservableCollection<Extentions.Common.Serializations.RuleParameters.RuleParameter> RuleParameters { get; set; } = new();
}
