/*
 * Combo box view model offering the All, OnlyFaceBased and OnlyHosted filters. It reads and writes
 * the selection directly on a FilterElementsConfiguration's FaceOrHostBasedFilter instead of
 * keeping its own copy. Visibility is set from outside through SetVisibility, but users at the
 * beginner level for smart dimensions never see the box.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Ac.Mui;
using Localization = Ac.Mui.Localization;
using IxbeZa.CommonControls.UI.DisplayModel;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace IxbeZa.Revit.FramingExtensions4D;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    /// <summary>
    /// Declared with new, so it hides the base IsVisible; code that reaches the object through the
    /// base type sees the base member, not this one.
    /// </summary>
    public new Visibility IsVisible
    {
        get
        {
            // The beginner check runs on every read and overrides the stored value without
            // changing it, so raising the level later restores what SetVisibility set.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == CommonControls.UI.UserProficiencyLevel.Beginner)
                return Visibility.Collapsed;
            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }

    /// <summary>
    /// Hidden until SetVisibility is called.
    /// </summary>
    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// Leaves _model null, while CurrentItem reads and writes _model.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // NamePropagator carries the enum name and DisplayName the localized caption for each
        // choice.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
        {
            new()
            {
                Item = PointFaceOrHostBasedFilter.All,
                NamePropagator = PointFaceOrHostBasedFilter.All.ToString(),
                DisplayName = Localization.GetString("globalCaptionAll")
            },
            new()
            {
                Item = PointFaceOrHostBasedFilter.OnlyFaceBased,
                NamePropagator = PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),
                DisplayName = Localization.GetString("globalCaptionOnlyFaceBased")
            },
            new()
            {
                Item = PointFaceOrHostBasedFilter.OnlyHosted,
                NamePropagator = PointFaceOrHostBasedFilter.OnlyHosted.ToString(),
                DisplayName = Localization.GetString("globalCaptionOnlyHosted")
            },
        };
    }

    /// <summary>
    /// The value lives only in the model, so changes made to the model elsewhere appear on the next
    /// read but raise no notification here.
    /// </summary>
    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged(nameof(CurrentItem));
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
