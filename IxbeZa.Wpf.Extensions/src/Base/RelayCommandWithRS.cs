using System;
using System.Windows.Input;

namespace IxbeZa.Wpf.Extensions.Base
{
    /// <summary>
    /// A command that runs the given action; without a predicate it can always execute.
    /// CanExecuteChanged is WPF's CommandManager.RequerySuggested, so bound controls re-query it
    /// whenever WPF suggests.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public RelayCommandWithRS(Action<object> execute, Predicate<object> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
