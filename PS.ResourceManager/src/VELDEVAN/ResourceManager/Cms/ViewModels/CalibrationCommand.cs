using System;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The command of the calibration screens: a DelegateCommand whose view model re-queries it through
    /// RaiseCanExecuteChanged.
    /// </summary>
    public class CalibrationCommand<T> : DelegateCommand<T>
    {
        public CalibrationCommand(Action<T> execute, Func<T, bool> canExecute = null)
            : base(execute, canExecute)
        {
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }
    }
}
