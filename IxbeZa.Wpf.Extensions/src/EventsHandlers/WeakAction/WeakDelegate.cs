using System;
using System.Reflection;

namespace IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Keeps a delegate's method and only a weak reference to its target, so holding the delegate
    /// does not keep the target alive. A static method has no target and is always available.
    /// </summary>
    internal sealed class WeakDelegate<TDelegate> where TDelegate : Delegate
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakDelegate(TDelegate action)
        {
            _method = action.Method;
            _target = action.Target == null ? null : new WeakReference(action.Target);
        }

        /// <summary>
        /// The delegate bound again to its target, or null once the target has been collected.
        /// </summary>
        public TDelegate Get()
        {
            if (_target == null)
                return (TDelegate)Delegate.CreateDelegate(typeof(TDelegate), _method);
            var target = _target.Target;
            return target == null ? null : (TDelegate)Delegate.CreateDelegate(typeof(TDelegate), target, _method);
        }
    }
}
