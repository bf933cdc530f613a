/*
 * Holds a rule parameter's display state for the openings group and decides whether an element,
 * given as a GUID string, belongs to it by delegating to a replaceable weak predicate. DisplayName
 * and IsVisible raise PropertyChanged on each set, so bound views refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public class RuleParameterProviderBase : IRuleParameterExtendedProvider, INotifyPropertyChanged, IElementBelongsToObject
    {
        private IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<string, bool> _elementBelongsPredicate;
        private string _displayName;
        /// <summary>
        /// Visible by default until a caller hides it.
        /// </summary>
        private bool _isVisible = true;
        
        public string GroupName { get; set; } = "Openings";
        /// <summary>
        /// Stays INVALID until a caller assigns a real stud type.
        /// </summary>
        public StudType StudsType { get; set; } = StudType.INVALID;

        public RuleParameterProviderBase(WeakFunc<string, bool> elementBelongsPredicate)
        {
            SetElementBelongsPredicate(elementBelongsPredicate);
        }

        public string TAG { get; set; }

        public virtual string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                // Raised on every set, even when the value is unchanged.
                OnPropertyChanged();
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the property name, e.g. "IsVisible" when called from that
            // setter.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual bool ElementBelongs(string elementGuid)
        {
            // With no predicate, every element is reported as not belonging; otherwise the
            // predicate's Execute result is returned.
            return _elementBelongsPredicate != null && _elementBelongsPredicate.Execute(elementGuid);
        }

        /// <summary>
        /// Passing null here makes ElementBelongs return false for any GUID.
        /// </summary>
        public void SetElementBelongsPredicate(WeakFunc<string, bool> elementBelongsPredicate)
        {
            _elementBelongsPredicate = elementBelongsPredicate;
        }
    }
}
