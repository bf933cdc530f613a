/*
 * Bindable front, side and back visibility flags for curtain wall geometry, raising
 * PropertyChanged on every set. SettingsChangeed is an event handler for PropertyChanged that
 * keeps Front consistent with the other two flags. While side or back is on, it forces Front on
 * and marks it read-only; with both off, Front becomes editable.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.ViewModel.ArchitecturalCurtainWall;
public class VisibilityVM  : INotifyPropertyChanged
{
    private bool _back;
    /// <summary>
    /// Defaults: front and side shown, back hidden.
    /// </summary>
    private bool _front = true;
    private bool _side = true;

    public VisibilityVM()
    {
    }

    /// <summary>
    /// Copies only the three flags; IncludePrecastConcreateToConreate and the read-only flag keep
    /// their defaults.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }

    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged(nameof(Front));
        }
    }

    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));
        }
    }

    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }

    /// <summary>
    /// Plain auto-property: changing it raises no PropertyChanged.
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; }
    
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    private bool _isMainGeomentryFrontReadOnly = true;

    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontReadOnly;
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
        }
    }
    
    /// <summary>
    /// Trace with Side turned on and Front off: read-only becomes true, then Front is set to true.
    /// If this handler is subscribed, that set re-enters it; the second pass finds both already set
    /// and changes nothing.
    /// </summary>
    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            if (!Side && !Back)
            {
                if (IsMainGeomentryFrontReadOnly)
                    IsMainGeomentryFrontReadOnly= false;
                return;
            }

            if (!IsMainGeomentryFrontReadOnly)
                IsMainGeomentryFrontReadOnly = true;

            if (!Front)
                Front = true;
        }
        catch
        {
        }
    }

    /// <summary>
    /// MemberwiseClone copies every field, including IncludePrecastConcreateToConreate and the
    /// PropertyChanged delegate, so handlers attached to the original also receive the copy's
    /// notifications.
    /// </summary>
    public VisibilityVM GetCopy()
    {
        return (VisibilityVM)this.MemberwiseClone();
    }
}
