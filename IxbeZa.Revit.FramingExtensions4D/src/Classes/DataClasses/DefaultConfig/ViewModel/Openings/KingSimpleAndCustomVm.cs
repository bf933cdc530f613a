using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// View model of the simple and custom king studs of an opening.
    /// </summary>
    public class KingSimpleAndCustomVm
    {
        /// <summary>
        /// A predicate under which no element belongs, for members that own no existing elements.
        /// </summary>
        public static WeakFunc<string, bool> GetNonExistingElementBelongs()
        {
            return new WeakFunc<string, bool>(_ => false);
        }
    }
}
