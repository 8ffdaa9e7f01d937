using System;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The command of the colour resource screens: a DelegateCommand whose view model re-queries it through
    /// RaiseCanExecuteChanged.
    /// </summary>
    public class RelayCommand<T> : DelegateCommand<T>
    {
        public RelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
            : base(execute, canExecute)
        {
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }
    }
}
