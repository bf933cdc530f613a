/*
 * One row of dimension settings for a position of elements in a view (front, back or sides):
 * whether to create dimensions there and whether to join dimensions between positions. Name gives
 * a localized label for the row and is not serialized.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Ac.Mui;
using IxbeZa.Revit.FramingExtensions4D.Annotations;
using IxbeZa.CommonControls.UI.DisplayModel;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Base;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace IxbeZa.Revit.FramingExtensions4D;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// Public field, so XmlSerializer stores it; Name reads it, so it has to be set before the
    /// label is shown.
    /// </summary>
    public DimensionElementsInViewPosition Position;
    private bool _createDimensions;

    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            // CallerMemberName fills in "CreateDimensions" as the property name.
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Raises no PropertyChanged, so bound views do not refresh when code changes it.
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");

                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");

                case DimensionElementsInViewPosition.Sides:
                    return Localization.GetString("labelSideElementsInView");

                // Any other position value is shown as its raw enum name.
                default: return Position.ToString();
            }
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
