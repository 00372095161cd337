/*
 * Wraps a delegate as a WPF ICommand. Execute passes the command parameter to the action, and
 * CanExecute asks the optional predicate, returning true when none was given.
 */
using System.Windows.Input;

namespace Launcher.MVVM
{
    public class RelayCommand : ICommand
    {
        private readonly Action<object?> _execute;
        private readonly Func<object?, bool>? _canExecute;

        /// <summary>
        /// Raised only through RaiseCanExecuteChanged, which tells bound controls to query
        /// CanExecute again.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public RelayCommand(Action<object?> execute, Func<object?, bool>? canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute(object? parameter) => _canExecute?.Invoke(parameter) ?? true;

        public void Execute(object? parameter) => _execute(parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
