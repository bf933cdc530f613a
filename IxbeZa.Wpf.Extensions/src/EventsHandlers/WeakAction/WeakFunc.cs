using System;

namespace IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that holds its target weakly; once the target is gone, Execute returns the
    /// default of TResult.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly WeakDelegate<Func<TResult>> _func;

        public WeakFunc(Func<TResult> func)
        {
            _func = new WeakDelegate<Func<TResult>>(func);
        }

        public TResult Execute()
        {
            var func = _func.Get();
            return func == null ? default : func();
        }
    }

    /// <summary>
    /// The one-argument form of <see cref="WeakFunc{TResult}"/>.
    /// </summary>
    public class WeakFunc<T, TResult>
    {
        private readonly WeakDelegate<Func<T, TResult>> _func;

        public WeakFunc(Func<T, TResult> func)
        {
            _func = new WeakDelegate<Func<T, TResult>>(func);
        }

        public TResult Execute(T parameter)
        {
            var func = _func.Get();
            return func == null ? default : func(parameter);
        }
    }
}
