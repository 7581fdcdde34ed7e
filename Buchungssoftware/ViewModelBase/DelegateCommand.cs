/*
 * Wraps delegates as WPF ICommand objects, one without a parameter and one typed by T. Execute
 * runs the delegate, and CanExecute asks the optional predicate. CanExecuteChanged subscribes
 * handlers to CommandManager.RequerySuggested, so WPF requeries both kinds of command whenever it
 * suggests a requery, not on any call of theirs.
 */
using System;
using System.Windows.Input;

namespace Buchungssoftware.ViewModelBase
{
    /// <summary>A command that runs a delegate; without canExecute it can always run.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            // A null action fails here at construction rather than at the first Execute.
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => canExecute == null || canExecute();

        public void Execute(object parameter) => execute();
    }

    /// <summary>A command whose delegate takes the command parameter as T (default(T) when none is given).</summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => canExecute == null || canExecute(Convert(parameter));

        public void Execute(object parameter) => execute(Convert(parameter));

        /// <summary>
        /// Maps the bound parameter to T. Null gives default(T), which is 0 for an int. A T passes
        /// unchanged. Anything else goes through Convert.ChangeType, so the string "5" becomes 5
        /// for T int, and a value that cannot be converted throws.
        /// </summary>
        private static T Convert(object parameter)
        {
            if (parameter == null) return default(T);
            if (parameter is T value) return value;
            return (T)System.Convert.ChangeType(parameter, typeof(T));
        }
    }
}
