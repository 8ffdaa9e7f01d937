using System;
using System.Windows.Input;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// A command that a view model hands out and whose CanExecuteChanged the view model raises
    /// when the state the command depends on changes.
    /// </summary>
    public abstract class CommandBase : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public abstract bool CanExecute(object parameter);

        public abstract void Execute(object parameter);

        public void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
