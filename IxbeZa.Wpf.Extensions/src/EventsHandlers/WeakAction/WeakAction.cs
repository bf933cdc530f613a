using System;

namespace IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that holds its target weakly; once the target is gone, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakDelegate<Action<T>> _action;

        public WeakAction(Action<T> action)
        {
            _action = new WeakDelegate<Action<T>>(action);
        }

        public void Execute(T parameter)
        {
            _action.Get()?.Invoke(parameter);
        }
    }
}
