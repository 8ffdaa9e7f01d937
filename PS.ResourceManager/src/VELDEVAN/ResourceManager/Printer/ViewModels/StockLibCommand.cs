using System;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// The command of the media library screen: a DelegateCommand whose view model re-queries it through
    /// RaiseCanExecuteChanged.
    /// </summary>
    public class StockLibCommand<T> : DelegateCommand<T>
    {
        public StockLibCommand(Action<T> execute, Func<T, bool> canExecute = null)
            : base(execute, canExecute)
        {
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }
    }
}
